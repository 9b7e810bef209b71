/*
 * Carries a business unit's registration data: company names, tax numbers, contacts, a MAC
 * address, two address sets (the unit's own and one with a Cliente suffix), user credentials and
 * identity numbers, a video address and a SISCSV flag. Every property is a plain get/set over its
 * own private field, with no checks or conversions, so values come back exactly as assigned.
 * Strings start null, ints start 0 and the bool starts false. Address parts exist both as ids and
 * as text, and nothing keeps the two forms in step.
 */
namespace Ralreria.WebBrowser.TO
{
    /// <summary>
    /// Classe que representa as propriedades da entidade Unidade de Negocio.
    /// </summary>
    public class TOUnidadeNegocio
    {

        #region "Propriedades"

        /// <summary>
        /// Backing fields for the properties below. Each field is read and written only through its
        /// own property.
        /// </summary>
        private int _idUnidadeNegocio;
        private int _idRedeParametro;
        private string _razaoSocial;
        private string _nomeFantasia;
        /// <summary>
        /// CNPJ, state registration, phone and area code are strings, so leading zeros and
        /// punctuation survive as entered. No format is checked.
        /// </summary>
        private string _cnpj;
        private string _inscricaoEstadual;
        private string _telefone;
        private string _dddTel;
        private string _email;
        /// <summary>
        /// MacAdress keeps one address as text. IdUnidadeNegocioMacAdress is a separate int, and it
        /// is not derived from the text.
        /// </summary>
        private string _macAdress;
        private int _IdUnidadeNegocioMacAdress;
        /// <summary>
        /// The unit's address in id form. These ids read 0 until assigned, so 0 is what an unset id
        /// looks like.
        /// </summary>
        private int _idEndereco;
        private int _idcidade;
        private int _idTipoLogradouro;
        private string _siglaEstado;
        private string _dSEndereco;
        /// <summary>
        /// Number and CEP are strings, so a CEP with a leading zero keeps it, which an int would
        /// drop.
        /// </summary>
        private string _numero;
        private string _cep;
        private string _bairro;
        /// <summary>
        /// The second address set mirrors the eight fields above, with a Cliente suffix.
        /// ComplementoCliente and EstadoCliente come further down, while Cidade, Logradouro and
        /// Endereco have no Cliente counterpart. The two sets are independent, so copying one to
        /// the other needs a separate assignment for each field.
        /// </summary>
        private int _idEnderecoCliente;
        private int _idcidadeCliente;
        private int _idTipoLogradouroCliente;
        private string _siglaEstadoCliente;
        private string _dSEnderecoCliente;
        private string _numeroCliente;
        private string _cepCliente;
        private string _bairroCliente;
        private string _enderecoVideoOnline;
        private string _biometria;
        /// <summary>
        /// The only bool in the class. It starts false, so the flag reads as off until it is set.
        /// </summary>
        private bool _habilitarVistoriadorSISCSV;
        private string _rg;
        private string _cpf;
        private string _nomeUsuario;
        private string _senhaUsuario;
        /// <summary>
        /// Address parts in text form. They are not filled from IdTipoLogradouro, IdCidade or
        /// SiglaEstado, so code that reads both forms must set both.
        /// </summary>
        private string _logradouro;
        private string _endereco;
        private string _complemento;
        private string _complementoCliente;
        private string _cidade;
        private string _estado;
        private string _estadoCliente;
        private string _emailUsuario;
        private string _numeroPortariaAno;
        private string _circunscricao;

        /// <summary>
        /// Backs TipoUsuario as an int, while TOBiometria holds TipoUsuario as a string, so moving
        /// the value between the two needs a conversion.
        /// </summary>
        private int tipoUsuario;

        public bool HabilitarVistoriadorSISCSV
        {
            get { return _habilitarVistoriadorSISCSV; }
            set { _habilitarVistoriadorSISCSV = value; }
        }

        public string EnderecoVideoOnline
        {
            get { return _enderecoVideoOnline; }
            set { _enderecoVideoOnline = value; }
        }

        /// <summary>
        /// Both ids start 0. Converting an unset one to TOCriptografia's string ids with ToString
        /// gives "0" rather than null, so an unset id can pass as a real value.
        /// </summary>
        public int IdUnidadeNegocio
        {
            get { return _idUnidadeNegocio; }
            set { _idUnidadeNegocio = value; }
        }
        public int IdRedeParametro
        {
            get { return _idRedeParametro; }
            set { _idRedeParametro = value; }
        }
        public string RazaoSocial
        {
            get { return _razaoSocial; }
            set { _razaoSocial = value; }
        }
        public string NomeFantasia
        {
            get { return _nomeFantasia; }
            set { _nomeFantasia = value; }
        }
        public string CNPJ
        {
            get { return _cnpj; }
            set { _cnpj = value; }
        }
        public string InscricaoEstadual
        {
            get { return _inscricaoEstadual; }
            set { _inscricaoEstadual = value; }
        }
        public string Telefone
        {
            get { return _telefone; }
            set { _telefone = value; }
        }
        public string DDDTel
        {
            get { return _dddTel; }
            set { _dddTel = value; }
        }
        public string Email
        {
            get { return _email; }
            set { _email = value; }
        }
        public string MacAdress
        {
            get { return _macAdress; }
            set { _macAdress = value; }
        }
        public int IdUnidadeNegocioMacAdress
        {
            get { return _IdUnidadeNegocioMacAdress; }
            set { _IdUnidadeNegocioMacAdress = value; }
        }
        public int IdEndereco
        {
            get { return _idEndereco; }
            set { _idEndereco = value; }
        }
        public int IdCidade
        {
            get { return _idcidade; }
            set { _idcidade = value; }
        }
        public int IdTipoLogradouro
        {
            get { return _idTipoLogradouro; }
            set { _idTipoLogradouro = value; }
        }
        public string DSEndereco
        {
            get { return _dSEndereco; }
            set { _dSEndereco = value; }
        }
        public string Numero
        {
            get { return _numero; }
            set { _numero = value; }
        }
        public string SiglaEstado
        {
            get { return _siglaEstado; }
            set { _siglaEstado = value; }
        }
        public string Bairro
        {
            get { return _bairro; }
            set { _bairro = value; }
        }
        public string Cep
        {
            get { return _cep; }
            set { _cep = value; }
        }
        /// <summary>
        /// These Cliente ids are separate from IdEndereco, IdCidade and IdTipoLogradouro. Setting
        /// one set leaves the other at its previous value or at 0.
        /// </summary>
        public int IdEnderecoCliente
        {
            get { return _idEnderecoCliente; }
            set { _idEnderecoCliente = value; }
        }
        public int IdCidadeCliente
        {
            get { return _idcidadeCliente; }
            set { _idcidadeCliente = value; }
        }
        public int IdTipoLogradouroCliente
        {
            get { return _idTipoLogradouroCliente; }
            set { _idTipoLogradouroCliente = value; }
        }
        public string DSEnderecoCliente
        {
            get { return _dSEnderecoCliente; }
            set { _dSEnderecoCliente = value; }
        }
        public string NumeroCliente
        {
            get { return _numeroCliente; }
            set { _numeroCliente = value; }
        }
        public string SiglaEstadoCliente
        {
            get { return _siglaEstadoCliente; }
            set { _siglaEstadoCliente = value; }
        }
        public string BairroCliente
        {
            get { return _bairroCliente; }
            set { _bairroCliente = value; }
        }
        public string CepCliente
        {
            get { return _cepCliente; }
            set { _cepCliente = value; }
        }
        public string Biometria
        {
            get { return _biometria; }
            set { _biometria = value; }
        }
        public string Rg
        {
            get { return _rg; }
            set { _rg = value; }
        }
        public string Cpf
        {
            get { return _cpf; }
            set { _cpf = value; }
        }
        public string NomeUsuario
        {
            get { return _nomeUsuario; }
            set { _nomeUsuario = value; }
        }
        public string SenhaUsuario
        {
            get { return _senhaUsuario; }
            set { _senhaUsuario = value; }
        }
        public string Logradouro
        {
            get { return _logradouro; }
            set { _logradouro = value; }
        }
        public string Endereco
        {
            get { return _endereco; }
            set { _endereco = value; }
        }
        public string Complemento
        {
            get { return _complemento; }
            set { _complemento = value; }
        }
        public string ComplementoCliente
        {
            get { return _complementoCliente; }
            set { _complementoCliente = value; }
        }
        public string Cidade
        {
            get { return _cidade; }
            set { _cidade = value; }
        }
        public string Estado
        {
            get { return _estado; }
            set { _estado = value; }
        }
        public string EstadoCliente
        {
            get { return _estadoCliente; }
            set { _estadoCliente = value; }
        }
        public string EmailUsuario
        {
            get { return _emailUsuario; }
            set { _emailUsuario = value; }
        }
        public string NumeroPortariaAno
        {
            // Written as block accessors, but it behaves like the one-line properties: the value
            // is stored and returned unchanged.
            get
            {
                return _numeroPortariaAno;
            }

            set
            {
                _numeroPortariaAno = value;
            }
        }

        public string Circunscricao
        {
            get
            {
                return _circunscricao;
            }

            set
            {
                _circunscricao = value;
            }
        }

        public int TipoUsuario
        {
            get { return tipoUsuario; }
            set { tipoUsuario = value; }
        }

        /// <summary>
        /// Declared after the other properties but still inside the region. It backs IdUsuario and,
        /// like the other ints, starts at 0.
        /// </summary>
        private int idUsuario;

        public int IdUsuario
        {
            get { return idUsuario; }
            set { idUsuario = value; }
        }

        #endregion
    }
}
