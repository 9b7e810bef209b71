/*
 * Holds a user's access profile together with a biometric value, certificate number and photo, and
 * defines the int codes for hand side, finger and vehicle photo position. The class is only
 * get/set pairs over private fields with no checks, so strings start null, ints start 0, and
 * anything assigned is returned unchanged. eTipoFoto numbers its members from 1 to 44 with no
 * gaps. Because each member is an int, renumbering any of them changes which member a number saved
 * earlier maps back to.
 */
namespace Ralreria.WebBrowser.TO
{
    public class TOBiometria
    {

        #region "Propriedades"

        private int _idUsuario;
        public int IdUsuario
        {
            get { return _idUsuario; }
            set { _idUsuario = value; }
        }

        private int _idLogin;
        public int IdLogin
        {
            get { return _idLogin; }
            set { _idLogin = value; }
        }

        private string _nome;
        public string Nome
        {
            get { return _nome; }
            set { _nome = value; }
        }

        private string _email;
        public string Email
        {
            get { return _email; }
            set { _email = value; }
        }

        private string _rg;
        public string RG
        {
            get { return _rg; }
            set { _rg = value; }
        }

        private int _expira;
        public int Expira
        {
            get { return _expira; }
            set { _expira = value; }
        }

        private int _periodicidade;
        public int Periodicidade
        {
            get { return _periodicidade; }
            set { _periodicidade = value; }
        }

        private string _tipoUsuario;
        public string TipoUsuario
        {
            get { return _tipoUsuario; }
            set { _tipoUsuario = value; }
        }

        private int _idPerfilAcesso;
        public int IdPerfilAcesso
        {
            get { return _idPerfilAcesso; }
            set { _idPerfilAcesso = value; }
        }

        private int _idUnidadeNegocio;
        public int IdUnidadeNegocio
        {
            get { return _idUnidadeNegocio; }
            set { _idUnidadeNegocio = value; }
        }

        /// <summary>
        /// An int rather than a bool. The class sets no range, so it stores whatever number is
        /// assigned, and callers decide which values count as allowed.
        /// </summary>
        private int _alteraPreco;
        public int AlteraPreco
        {
            get { return _alteraPreco; }
            set { _alteraPreco = value; }
        }

        /// <summary>
        /// One string for the whole value. No splitting, parsing or validation happens here.
        /// </summary>
        private string _unidadesAcesso;
        public string UnidadesAcesso
        {
            get { return _unidadesAcesso; }
            set { _unidadesAcesso = value; }
        }

        private int _status;
        public int Status
        {
            get { return _status; }
            set { _status = value; }
        }

        private int _idUsuarioCad;
        public int IdUsuarioCad
        {
            get { return _idUsuarioCad; }
            set { _idUsuarioCad = value; }
        }

        private int _ipUsuarioCad;
        public int IpUsuarioCad
        {
            get { return _ipUsuarioCad; }
            set { _ipUsuarioCad = value; }
        }

        /// <summary>
        /// Held as text, not DateTime, so its format is whatever the caller wrote. Nothing here
        /// parses it, and comparing two of these compares strings, not dates.
        /// </summary>
        private string _dataCad;
        public string DataCad
        {
            get { return _dataCad; }
            set { _dataCad = value; }
        }

        /// <summary>
        /// TOUsuario keeps its fingerprint text in a property named ValorBiometria, while this one
        /// is ValorBiometrico. The two classes share no base type, so moving the value between them
        /// takes an explicit assignment.
        /// </summary>
        private string _valorBiometrico;
        public string ValorBiometrico
        {
            get { return _valorBiometrico; }
            set { _valorBiometrico = value; }
        }

        private string _nCertificado;
        public string NCertificado
        {
            get { return _nCertificado; }
            set { _nCertificado = value; }
        }

        private string _foto;
        public string Foto
        {
            get { return _foto; }
            set { _foto = value; }
        }

        #endregion
    }

    // Declaracao de enum que retorna o tipo de lado
    public enum eTipoLado
    {
        /// <summary>
        /// Values start at 1, so a default 0, such as a fresh TOUsuario.TipoLado, matches neither
        /// side.
        /// </summary>
        CANHOTO = 1,
        DESTRO = 2
    };
    
    // Declaracao de enum que retorna o tipo de dedo
    public enum eTipoDedo
    {
        /// <summary>
        /// Numbered 1 to 5 from thumb to little finger. Casting 0 or 6 to eTipoDedo raises no error
        /// and yields an unnamed value, so range checks must be done by callers.
        /// </summary>
        Polegar = 1,
        Indicador = 2,
        Meio = 3,
        Anelar = 4,
        Mindinho = 5,

    };
    
    // Declaracao de enum que retorna o tipo de foto  
    public enum eTipoFoto { FRENTE = 1, TRASEIRA = 2, N_CHASSI = 3, N_MOTOR = 4, N_CARROÇARIA = 5, N_CAMBIO = 6, PLACA_LACRE = 7, DOCUMENTO_VEICULO = 8, ETIQUETA_CHASSI = 9, ETIQUETA_CINTO = 10, ETIQUETA_MOTOR = 11, GRAVACAO_VIDROS = 12, HODOMETRO_KM = 13, EXTRA_OUTROS = 14, FOTOOCR = 15, PANORAMICA = 16, VIDRO_FRENTE = 17, VIDRO_TRASEIRO = 18, VIDRO_DIANTEIRO_DIREITO = 19, VIDRO_DIANTEIRO_ESQUERDO = 20, VIDRO_TRASEIRO_ESQUERDO = 21, VIDRO_TRASEIRO_DIREITO = 22, CANTO_DIANTEIRO_DIREITO = 23, CANTO_DIANTEIRO_ESQUERDO = 24, CANTO_TRASEIRO_ESQUERDO = 25, CANTO_TRASEIRO_DIREITO = 26, COMPARTIMENTO_MOTOR = 27, LATERAL_ESQUERDA = 28, LATERAL_DIREITA = 29, COLUNA_DIANTEIRA_DIREITA = 30, COLUNA_DIANTEIRA_ESQUERDA = 31, COLUNA_TRASEIRA_DIREITA = 32, COLUNA_TRASEIRA_ESQUERDA = 33, CAIXA_ESTEPE = 34, PAINEL_TRASEIRO_INTERNO = 35, PAINEL_TRASEIRO_EXTERNO = 36, LONGARINA_DIANTEIRA_ESQUERDA = 37, LONGARINA_DIANTEIRA_DIREITA = 38, LONGARINA_TRASEIRA_ESQUERDA = 39, LONGARINA_TRASEIRA_DIREITA = 40, CAIXA_AR_ESQUERDA = 41, CAIXA_AR_DIREITA = 42, ETIQUETA_VIS_COLUNA = 43, ETIQUETA_VIS_MOTOR = 44 };
}
