/*
 * Holds one user together with one fingerprint record: user and biometric ids, a name, the
 * fingerprint value as text, and int codes for hand side and finger.
 */
namespace Ralreria.WebBrowser.Servico
{
    public class TOUsuario
    {
        private int _idUsuario;

        public int IdUsuario
        {
            get { return _idUsuario; }
            set { _idUsuario = value; }
        }

        private int _idRedeParametro;

        public int IdRedeParametro
        {
            get { return _idRedeParametro; }
            set { _idRedeParametro = value; }
        }

        private string _nome;

        public string Nome
        {
            get { return _nome; }
            set { _nome = value; }
        }

        private string _valorBiometria;

        public string ValorBiometria
        {
            get { return _valorBiometria; }
            set { _valorBiometria = value; }
        }

        /// <summary>
        /// Kept as a plain int. A cast eTipoLado value fits, but any int is accepted, and nothing
        /// converts or checks it.
        /// </summary>
        private int _tipoLado;

        public int TipoLado
        {
            get { return _tipoLado; }
            set { _tipoLado = value; }
        }

        private int _tipoDedo;

        public int TipoDedo
        {
            get { return _tipoDedo; }
            set { _tipoDedo = value; }
        }

        private int _idUsuarioBiometria;

        public int IdUsuarioBiometria
        {
            get { return _idUsuarioBiometria; }
            set { _idUsuarioBiometria = value; }
        }

        /// <summary>
        /// Takes the user id first, then the biometric id, then the name and the fingerprint value.
        /// IdRedeParametro, TipoLado and TipoDedo are not set here and read 0 until their setters
        /// are called. There is no parameterless constructor, so all four arguments are needed to
        /// create an instance.
        /// </summary>
        public TOUsuario(int idUsuario, int idUsuarioBiometria, string nome, string valorBiometria)
        {
            _idUsuario = idUsuario;
            _nome = nome;
            _idUsuarioBiometria = idUsuarioBiometria;
            _valorBiometria = valorBiometria;
        }
    }
}
