/*
 * Holds the values a page hash is built from: a MAC address in plain and encrypted form, a serial,
 * a session name, and the business unit and network parameter ids. Beside most values sits a Nome
 * property that keeps the name of the field the value belongs to. No property computes, encrypts
 * or checks anything, and nothing here hashes; whatever was last assigned is returned as is.
 * TOChave derives from this class and adds a page code.
 */
namespace Ralreria.WebBrowser.TO
{
    public class TOCriptografia
    {
        #region Parametros carregados pela InjectScript
        /// <summary>
        /// Name half of a name/value pair with _valorMacAdress; the serial below follows the same
        /// split.
        /// </summary>
        private string _nomeMacAdress;

        public string NomeMacAdress
        {
            get { return _nomeMacAdress; }
            set { _nomeMacAdress = value; }
        }

        private string _valorMacAdress;

        public string ValorMacAdress
        {
            get { return _valorMacAdress; }
            set { _valorMacAdress = value; }
        }

        private string _nomeSerial;

        public string NomeSerial
        {
            get { return _nomeSerial; }
            set { _nomeSerial = value; }
        }

        private string _valorSerial;

        public string ValorSerial
        {
            get { return _valorSerial; }
            set { _valorSerial = value; }
        }

        /// <summary>
        /// Unlike the MAC address and the serial, the session has only a name property, with no
        /// value property beside it.
        /// </summary>
        private string _nomeSecao;

        public string NomeSecao
        {
            get { return _nomeSecao; }
            set { _nomeSecao = value; }
        }

        /// <summary>
        /// Not linked to ValorMacAdress: setting either one leaves the other untouched, so both
        /// must be assigned together for the plain and encrypted forms to match.
        /// </summary>
        private string _valorMacAdressCriptografado;

        public string ValorMacAdressCriptografado
        {
            get { return _valorMacAdressCriptografado; }
            set { _valorMacAdressCriptografado = value; }
        }

        #endregion

        #region Propriedades

        /// <summary>
        /// Usado para identificar a Unidade de Negocio para pegar os dados para gerar o hash
        /// </summary>
        private string _idUnidadeNegocio;

        /// <summary>
        /// Usado para identificar a Unidade de Negocio para pegar os dados para gerar o hash
        /// </summary>
        public string IdUnidadeNegocio
        {
            // A string here, while TOUnidadeNegocio and TOBiometria hold IdUnidadeNegocio as an
            // int. Copying across needs ToString or int.Parse, and int.Parse throws on null or
            // non-numeric text.
            get { return _idUnidadeNegocio; }
            set { _idUnidadeNegocio = value; }
        }

        /// <summary>
        /// Usado para identificar o Segmento para pegar os dados para gerar o hash
        /// </summary>
        private string _idRedeParametro;

        /// <summary>
        /// Usado para identificar o Segmento para pegar os dados para gerar o hash
        /// </summary>
        public string IdRedeParametro
        {
            // Also a string, while TOUsuario and TOUnidadeNegocio keep IdRedeParametro as an int,
            // so the same conversion applies.
            get { return _idRedeParametro; }
            set { _idRedeParametro = value; }
        }

        /// <summary>
        /// Usado para guardar o nome do campo de IdUnidadeNegocio
        /// </summary>
        private string _nomeIdUnidadeNegocio;

        /// <summary>
        /// Usado para guardar o nome do campo de IdUnidadeNegocio
        /// </summary>
        public string NomeIdUnidadeNegocio
        {
            get { return _nomeIdUnidadeNegocio; }
            set { _nomeIdUnidadeNegocio = value; }
        }

        /// <summary>
        /// Usado para guardar o nome do campo de IdRedeParametro
        /// </summary>
        private string _nomeIdRedeParametro;

        /// <summary>
        /// Usado para guardar o nome do campo de IdRedeParametro
        /// </summary>
        public string NomeIdRedeParametro
        {
            get { return _nomeIdRedeParametro; }
            set { _nomeIdRedeParametro = value; }
        }

        /// <summary>
        /// Usado para conferir serial biométrico na ativação da administradora
        /// </summary>
        private string _referenciaBiometria;

        /// <summary>
        /// Usado para conferir serial biométrico na ativação da administradora
        /// </summary>
        public string ReferenciaBiometria
        {
            get { return _referenciaBiometria; }
            set { _referenciaBiometria = value; }
        }

        /// <summary>
        /// Usado para liberar internet na administradora
        /// </summary>
        private string _liberacaoRalreria;

        /// <summary>
        /// Usado para liberar internet na administradora
        /// </summary>
        public string LiberacaoRalreria
        {
            get { return _liberacaoRalreria; }
            set { _liberacaoRalreria = value; }
        }
        #endregion
    }
}
