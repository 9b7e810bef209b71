/*
 * Wraps SOAP web-service calls for the UI. Each service method creates a fresh generated client,
 * forwards its arguments, and returns the service's DataTable, number, string or byte arrays
 * without changing them. Any failure is caught and rethrown as a plain Exception whose message is
 * a Portuguese prefix followed by the original message. The only instance state is the set of
 * request properties, which GravaSolicitacao and GravaSolicitacaoMaisEndereco read at call time,
 * so callers must fill them on the same object first. The business-unit lookups turn the first
 * returned row into a TOUnidadeNegocio through private mappers that replace DBNull with 0 or an
 * empty string.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using Ralreria.WebBrowser.TO;
using Ralreria.WebBrowser.BO;
using Ralreria.WebBrowser.Util;
using Ralreria.WebBrowser.UI.wsService;

namespace Ralreria.WebBrowser.UI
{
    public class UtilWS
    {
        //Inicio Teste XML
        private int _idUnidadeNegocio;
        /// <summary>
        /// Only the property setters below write these backing fields. Anything left unset reaches
        /// the service as 0 for ints and null for strings.
        /// </summary>
        private int _idUsuario;
        private string _nome;
        private string _rg;
        private string _cpf;
        private string _cep;
        private int _idLogradouro;
        private string _endereco;
        private string _numero;
        private string _complemento;
        private string _bairro;
        private int _idCidade;
        private string _email;
        private string _macAddres;


        /// <summary>
        /// Only GravaSolicitacaoMaisEndereco sends this second group. GravaSolicitacao ignores it.
        /// </summary>
        private int _idEndereco;
        private int _idLogradouroCliente;
        private int _idTipoEndereco;
        private string _enderecoCliente;
        private string _numeroCliente;
        private string _cepCliente;
        private string _complementoCliente;
        private string _bairroCliente;
        private int _idCidadeCliente;
        private string _siglaEstadoCliente;
        private string _numeroPortariaAno;
        private string _circunscricao;
        //Fin Teste XML


        //Inicio Teste XML
        public int IdUnidadeNegocio
        {
            // IdUnidadeNegocio is the first argument of both request-sending calls. Methods that
            // take a business-unit id as a parameter use that parameter and do not read this
            // property.
            get
            {
                return _idUnidadeNegocio;
            }
            set
            {
                _idUnidadeNegocio = value;
            }
        }
        public int IdUsuario
        {
            get
            {
                return _idUsuario;
            }
            set
            {
                _idUsuario = value;
            }
        }
        public string Nome
        {
            get
            {
                return _nome;
            }
            set
            {
                _nome = value;
            }
        }
        public string Rg
        {
            get
            {
                return _rg;
            }
            set
            {
                _rg = value;
            }
        }
        public string Cpf
        {
            get
            {
                return _cpf;
            }
            set
            {
                _cpf = value;
            }
        }
        public string Cep
        {
            get
            {
                return _cep;
            }
            set
            {
                _cep = value;
            }
        }
        public int IdLogradouro
        {
            get
            {
                return _idLogradouro;
            }
            set
            {
                _idLogradouro = value;
            }
        }
        public string Endereco
        {
            get
            {
                return _endereco;
            }
            set
            {
                _endereco = value;
            }
        }
        public string Numero
        {
            get
            {
                return _numero;
            }
            set
            {
                _numero = value;
            }
        }
        public string Complemento
        {
            get
            {
                return _complemento;
            }
            set
            {
                _complemento = value;
            }
        }
        public string Bairro
        {
            get
            {
                return _bairro;
            }
            set
            {
                _bairro = value;
            }
        }
        public int IdCidade
        {
            get
            {
                return _idCidade;
            }
            set
            {
                _idCidade = value;
            }
        }
        public string Email
        {
            get
            {
                return _email;
            }
            set
            {
                _email = value;
            }
        }
        /// <summary>
        /// Both GravaSolicitacao methods send this value. GravarMacAdres takes its own MacAdress
        /// argument instead.
        /// </summary>
        public string MacAddres
        {
            get
            {
                return _macAddres;
            }
            set
            {
                _macAddres = value;
            }
        }


        /// <summary>
        /// IdEndereco starts the client-address group. GravaSolicitacaoMaisEndereco sends these
        /// properties after MacAddres, and in an order that differs from the order they are
        /// declared here.
        /// </summary>
        public int IdEndereco
        {
            get
            {
                return _idEndereco;
            }
            set
            {
                _idEndereco = value;
            }
        }
        public int IdLogradouroCliente
        {
            get
            {
                return _idLogradouroCliente;
            }
            set
            {
                _idLogradouroCliente = value;
            }
        }
        public int IdTipoEndereco
        {
            get
            {
                return _idTipoEndereco;
            }
            set
            {
                _idTipoEndereco = value;
            }
        }
        public string EnderecoCliente
        {
            get
            {
                return _enderecoCliente;
            }
            set
            {
                _enderecoCliente = value;
            }
        }
        public string NumeroCliente
        {
            get
            {
                return _numeroCliente;
            }
            set
            {
                _numeroCliente = value;
            }
        }
        public string CepCliente
        {
            get
            {
                return _cepCliente;
            }
            set
            {
                _cepCliente = value;
            }
        }
        public string ComplementoCliente
        {
            get
            {
                return _complementoCliente;
            }
            set
            {
                _complementoCliente = value;
            }
        }
        public string BairroCliente
        {
            get
            {
                return _bairroCliente;
            }
            set
            {
                _bairroCliente = value;
            }
        }
        public int IdCidadeCliente
        {
            get
            {
                return _idCidadeCliente;
            }
            set
            {
                _idCidadeCliente = value;
            }
        }
        public string SiglaEstadoCliente
        {
            get
            {
                return _siglaEstadoCliente;
            }
            set
            {
                _siglaEstadoCliente = value;
            }
        }
        public string NumeroPortariaAno
        {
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
        //Fin Teste XML
        public struct ClientData
        {
            public int idFilaVeiculoFoto;
            /// <summary>
            /// The image is held as a raw byte array, the same form that InsereFilaVeiculoManual
            /// sends and RetornaFotoFilaOCR returns.
            /// </summary>
            public Byte[] ImagemUpload;
        }

        /// <summary>
        /// Sends an empty string as the service's second argument. ConsultaBiometriaV2 below sends
        /// only the user id.
        /// </summary>
        public DataTable ConsultaBiometria(int idUsuario)
        {
            try
            {
                // A new client per call means no connection state is shared between wrapper calls.
                // The methods therefore need no particular call order, apart from the request
                // properties used by the two GravaSolicitacao methods.
                Service1SoapClient _webService = new Service1SoapClient();

                return _webService.ConsultaBiometria(idUsuario, "");
            }
            catch (Exception ex)
            {
                // Only the original message text survives. The original type and stack trace are
                // not attached, so callers can catch only Exception and tell errors apart only by
                // the message.
                throw new Exception("Erro ao acessar dados: " + ex.Message);
            }
        }

        public DataTable ConsultaBiometriaV2(int idUsuario)
        {
            try
            {
                Service1SoapClient _webService = new Service1SoapClient();

                return _webService.ConsultaBiometriaV2(idUsuario);              
            }
            catch (Exception ex)
            {
                throw new Exception("Erro ao acessar dados: " + ex.Message);
            }
        }

        public int InsereFilaVeiculoManual(int idOrdemServico, int idUnidadeNegocio, string placa
            , string nmTipoFoto, int tipoFoto, string descricaoFoto, byte[] arrayImagem)
        {
            try
            {
                Service1SoapClient _webService = new Service1SoapClient();
                // Returns the service's int result unchanged. The image bytes and the other
                // arguments are forwarded with no null or size check here.
                return _webService.InsereFilaVeiculoManual(idOrdemServico, idUnidadeNegocio, placa
                    , nmTipoFoto, tipoFoto, descricaoFoto, arrayImagem);
            }
            catch (Exception ex)
            {
                throw new Exception("Erro ao acessar dados: " + ex.Message);
            }
        }



        public void InsereOrdemServicoxUsuario(int idUsuario, int idOrdemServico)
        {
            try
            {
                Service1SoapClient _webService = new Service1SoapClient();
                _webService.InsereOrdemServicoxUsuario(idUsuario, idOrdemServico);
            }
            catch (Exception ex)
            {
                throw new Exception("Erro ao acessar dados: " + ex.Message);
            }
        }

        public void InsereOrdemServicoLiberacaoxUsuario(int idUsuario, int idOrdemServico)
        {
            try
            {
                Service1SoapClient _webService = new Service1SoapClient();
                _webService.InsereOrdemServicoLiberacaoxUsuario(idUsuario, idOrdemServico);
            }
            catch (Exception ex)
            {
                throw new Exception("Erro ao acessar dados: " + ex.Message);
            }
        }

        public void InsereLaudoLiberacaoxUsuario(int idUsuario, int idLaudo)
        {
            try
            {
                Service1SoapClient _webService = new Service1SoapClient();
                // The wrapper's name mentions Laudo, but it calls the service's
                // InsereLiberacaoxUsuario and passes idLaudo as the second argument.
                _webService.InsereLiberacaoxUsuario(idUsuario, idLaudo);
            }
            catch (Exception ex)
            {
                // The bracketed method name in the message helps tell this failure apart from the
                // other wrappers, which share the generic prefix.
                throw new Exception("Erro ao acessar dados em [InsereLaudoLiberacaoxUsuario]: " + ex.Message);
            }
        }
        //Teste XML
        public void GravaSolicitacao()
        {
            try
            {
                Service1SoapClient _webService = new Service1SoapClient();
                // Reads the instance properties at the moment of the call, so each one must
                // already be assigned on this object. The arguments are positional, so reordering
                // them changes what the service receives.
                _webService.IncluirSolicitacao(IdUnidadeNegocio, IdUsuario, Nome, Rg, Cpf, Cep, IdLogradouro, Endereco, Numero, Complemento, Bairro, IdCidade, Email, MacAddres);
            }
            catch (Exception ex)
            {
                throw new Exception("Erro ao acessar dados: " + ex.Message);
            }
        }
        //Teste XML
        public void GravaSolicitacaoMaisEndereco()
        {
            try
            {
                Service1SoapClient _webService = new Service1SoapClient();
                // Sends the fourteen values in the same order as GravaSolicitacao, then the twelve
                // client-address values, and finally an empty string as the last argument.
                _webService.IncluirSolicitacaoMaisEndereco(IdUnidadeNegocio, IdUsuario, Nome, Rg, Cpf, Cep, IdLogradouro, Endereco, Numero
                    , Complemento, Bairro, IdCidade, Email, MacAddres, IdEndereco, IdCidadeCliente, SiglaEstadoCliente, BairroCliente, CepCliente, ComplementoCliente, NumeroCliente
                    , EnderecoCliente, IdLogradouroCliente, IdTipoEndereco, NumeroPortariaAno, Circunscricao, "");
            }
            catch (Exception ex)
            {
                throw new Exception("Erro ao acessar dados: " + ex.Message);
            }

        }
        /// <summary>
        /// The parameters IdUnidadeNegocio and Email have the same names as the properties and hide
        /// them inside this method. The call therefore sends the arguments, not the values stored
        /// on the instance.
        /// </summary>
        public bool GravarMacAdres(int IdUnidadeNegocio, string MacAdress, string Email)
        {
            try
            {
                Service1SoapClient _webService = new Service1SoapClient();
                return _webService.GravarMacAdres(IdUnidadeNegocio, MacAdress, Email);
            }
            catch (Exception ex)
            {
                throw new Exception("Erro ao acessar dados: " + ex.Message);
            }

        }
        /// <summary>
        /// The business-unit id is a string here and goes to ConsultaFilaOCRCautelar without
        /// parsing. A caller holding the int IdUnidadeNegocio must convert it first.
        /// </summary>
        public DataTable PopulaFilaOCR(String idUnidadeNegocio)
        {
            DataTable dtFilaOCR;
            try
            {
                Service1SoapClient _webService = new Service1SoapClient();
                dtFilaOCR = _webService.ConsultaFilaOCRCautelar(idUnidadeNegocio);
            }
            catch (Exception ex)
            {
                throw new Exception("Erro ao acessar dados em Consulta FilaOCR: " + ex.Message);
            }

            // This line is reached only after a successful service call, because a failure has
            // already thrown above.
            return dtFilaOCR;
        }

        public DataTable PopulaFilaOCRUsuario(String idUnidadeNegocio, int idUsuario)
        {
            DataTable dtFilaOCR;
            try
            {
                Service1SoapClient _webService = new Service1SoapClient();
                // Same as PopulaFilaOCR, except that the user id is also sent, so the service can
                // narrow the queue to that user.
                dtFilaOCR = _webService.ConsultaFilaOCRCautelarUsuario(idUnidadeNegocio, idUsuario);
            }
            catch (Exception ex)
            {
                throw new Exception("Erro ao acessar dados em Consulta FilaOCR: " + ex.Message);
            }

            return dtFilaOCR;
        }
        public Byte[] RetornaFotoFilaOCR(int idOrdemServico)
        {
            try
            {
                Service1SoapClient _webService = new Service1SoapClient();
                // Returns a single byte array exactly as the service sent it.
                // RetornaArrayFotoFilaOCR below fetches several images for an order instead.
                return _webService.RetornaFotoFilaOCR(idOrdemServico);
            }
            catch (Exception ex)
            {
                throw new Exception("Erro ao acessar dados em Consulta FilaOCR: " + ex.Message);
            }
        }

        public void RemoveFilaVeiculoFoto(int idFilaVeiculoFoto)
        {
            try
            {
                Service1SoapClient _webService = new Service1SoapClient();
                _webService.RemoveFilaVeiculoFoto(idFilaVeiculoFoto);
            }
            catch (Exception ex)
            {
                throw new Exception("Erro ao acessar dados em Consulta FilaOCR: " + ex.Message);
            }
        }

        /// <summary>
        /// Returns null when the service finds no row. ConsultaUnidadeNegocioUsuario and
        /// ConsultaUnidadeNegocioIdUnidadeNegocio return an empty TOUnidadeNegocio in that case, so
        /// only this method's callers must check for null.
        /// </summary>
        public TOUnidadeNegocio ConsultaUnidadeNegocio(int idUnidadeNegocio, int idRedeParametro)
        {
            TOUnidadeNegocio toUnidadeNegocio;
            DataTable dtUnidadeNegocio;
            try
            {
                toUnidadeNegocio = new TOUnidadeNegocio();
                Service1SoapClient _webService = new Service1SoapClient();
                dtUnidadeNegocio = _webService.ConsultaUnidadeNegocio(idUnidadeNegocio, idRedeParametro);
                if (dtUnidadeNegocio.Rows.Count == 0)
                {
                    return null;
                }
                else
                {
                    // Only the first row is mapped, and any further rows are ignored.
                    toUnidadeNegocio = AtribuirValoresUnidadeNegocio(dtUnidadeNegocio.Rows[0]);
                }
            }
            catch (Exception ex)
            {
                // A missing column or a non-numeric id found while mapping also ends up here. It
                // surfaces as a plain Exception carrying the same message as the original.
                throw new Exception(ex.Message);
            }
            return toUnidadeNegocio;
        }

        public TOUnidadeNegocio ConsultaUnidadeNegocioUsuario(string idUsuario)
        {
            TOUnidadeNegocio toUnidadeNegocio;
            DataTable dtUnidadeNegocio;
            try
            {
                // When the service returns no rows, the caller gets this instance with every
                // property at its default value.
                toUnidadeNegocio = new TOUnidadeNegocio();
                Service1SoapClient _webService = new Service1SoapClient();
                dtUnidadeNegocio = _webService.ConsultaUnidadeNegocioUsuario(idUsuario);
                if (dtUnidadeNegocio.Rows.Count == 0)
                {
                    return toUnidadeNegocio;
                }
                else
                {
                    toUnidadeNegocio = AtribuirValoresUnidadeNegocio(dtUnidadeNegocio.Rows[0]);
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            return toUnidadeNegocio;
        }

        public TOUnidadeNegocio ConsultaUnidadeNegocioIdUnidadeNegocio(string idUnidadeNegocio)
        {
            TOUnidadeNegocio toUnidadeNegocio;
            DataTable dtUnidadeNegocio;
            try
            {
                toUnidadeNegocio = new TOUnidadeNegocio();
                Service1SoapClient _webService = new Service1SoapClient();
                // The id is sent as a string and is not parsed before the call.
                dtUnidadeNegocio = _webService.ConsultaUnidadeNegocioIdUnidadeNegocio(idUnidadeNegocio);
                if (dtUnidadeNegocio.Rows.Count == 0)
                {
                    return toUnidadeNegocio;
                }
                else
                {
                    // Uses the longer mapper, so the row must also contain the address columns
                    // (IdEndereco through SiglaEstado). If any of them is missing, the lookup
                    // throws.
                    toUnidadeNegocio = AtribuirValoresUnidadeNegocioIdUnidade(dtUnidadeNegocio.Rows[0]);
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            return toUnidadeNegocio;
        }

        public DataTable ConsultarLogin(string login, string senha)
        {
            DataTable _dt;
            try
            {
                Service1SoapClient _webService = new Service1SoapClient();

                // The login and password are sent exactly as given. The table is returned without
                // checking its row count, so the caller decides what an empty table means.
                _dt = _webService.ConsultarLogin(login, senha);
            }
            catch (Exception ex)
            {
                throw new Exception("Erro ao acessar dados em Consulta Senha: " + ex.Message);
            }

            return _dt;
        }
        public int ConsultarAcesso(string login, string senha)
        {
            try
            {
                Service1SoapClient _webService = new Service1SoapClient();

                // Returns the service's int without any interpretation.
                return _webService.ConsultarAcesso(login, senha);

            }
            catch (Exception ex)
            {
                throw new Exception("Erro ao acessar dados em Consulta Senha: " + ex.Message);
            }
        }

        public DataTable ListaBiometriaUsuarioID(int _idUsuario)
        {
            try
            {
                Service1SoapClient _webService = new Service1SoapClient();

                return _webService.ListaBiometriaUsuarioID(_idUsuario);
            }
            catch (Exception ex)
            {
                throw new Exception("Erro ao acessar dados em [ListaBiometriaUsuarioID]: " + ex.Message);
            }
        }

        public bool GravarBiometriaUsuario(int idUsuario, int tipoLado, int tipoDedo, string valorBiometrico)
        {
            try
            {
                Service1SoapClient _webService = new Service1SoapClient();

                // tipoLado and tipoDedo are forwarded as plain ints with no range check.
                // ExcluirBiometria takes the same three ids.
                return _webService.GravarBiometriaUsuario(idUsuario, tipoLado, tipoDedo, valorBiometrico);
            }
            catch (Exception ex)
            {
                throw new Exception("Erro ao acessar dados em [GravarBiometriaUsuario]: " + ex.Message);
            }
        }

        public bool ExcluirBiometria(int idUsuario, int tipoLado, int tipoDedo)
        {
            try
            {
                Service1SoapClient _webService = new Service1SoapClient();

                return _webService.ExcluirBiometria(idUsuario, tipoLado, tipoDedo);
            }
            catch (Exception ex)
            {
                throw new Exception("Erro ao acessar dados em [ExcluirBiometria]: " + ex.Message);
            }
        }

        public DataTable ListarUsuarioID(int _idUsuarioBiometria)
        {
            try
            {
                Service1SoapClient _webService = new Service1SoapClient();

                // Despite the parameter name, the id goes straight to the service's
                // ListarUsuarioID.
                return _webService.ListarUsuarioID(_idUsuarioBiometria);
            }
            catch (Exception ex)
            {
                throw new Exception("Erro ao acessar dados em [ListarUsuarioID]: " + ex.Message);
            }
        }

        public DataTable ListarBiometriaVistoriadorSISCSV_USUARIO(int _idUnidadeNegocio, int idOrdemServico)
        {
            try
            {
                Service1SoapClient _webService = new Service1SoapClient();

                // Both ids are forwarded in the same order they are received.
                return _webService.ListarBiometriaVistoriadorSISCSV_USUARIO(_idUnidadeNegocio, idOrdemServico);
            }
            catch (Exception ex)
            {
                throw new Exception("Erro ao acessar dados em [ListarBiometriaVistoriadorSISCSV]: " + ex.Message);
            }
        }

        /// <summary>
        /// Copies the shared business-unit columns of one row into a new TOUnidadeNegocio, using 0
        /// for null ids and an empty string for null text. For example, IdRedeParametro = DBNull
        /// with RazaoSocial = "Loja" gives IdRedeParametro 0 and RazaoSocial "Loja".
        /// </summary>
        private TOUnidadeNegocio AtribuirValoresUnidadeNegocio(DataRow dr)
        {
            TOUnidadeNegocio _to = new TOUnidadeNegocio();

            // Convert.ToInt32 accepts 12 or "12" and gives 12. A non-numeric value such as "abc"
            // throws, and the calling lookup then fails.
            _to.IdRedeParametro = Convert.IsDBNull(dr["IdRedeParametro"]) ? 0 : Convert.ToInt32(dr["IdRedeParametro"]);
            _to.IdUnidadeNegocio = Convert.IsDBNull(dr["IdUnidadeNegocio"]) ? 0 : Convert.ToInt32(dr["IdUnidadeNegocio"]);
            _to.RazaoSocial = Convert.IsDBNull(dr["RazaoSocial"]) ? string.Empty : dr["RazaoSocial"].ToString();
            _to.NomeFantasia = Convert.IsDBNull(dr["NomeFantasia"]) ? string.Empty : dr["NomeFantasia"].ToString();
            _to.CNPJ = Convert.IsDBNull(dr["CNPJ"]) ? string.Empty : dr["CNPJ"].ToString();
            // Several column names differ from the property names here: Tel1, DDDTel1, Login and
            // Senha fill Telefone, DDDTel, NomeUsuario and SenhaUsuario.
            _to.Telefone = Convert.IsDBNull(dr["Tel1"]) ? string.Empty : Convert.ToString(dr["Tel1"]);
            _to.DDDTel = Convert.IsDBNull(dr["DDDTel1"]) ? string.Empty : Convert.ToString(dr["DDDTel1"]);
            _to.NomeUsuario = Convert.IsDBNull(dr["Login"]) ? string.Empty : Convert.ToString(dr["Login"]);
            _to.SenhaUsuario = Convert.IsDBNull(dr["Senha"]) ? string.Empty : Convert.ToString(dr["Senha"]);

            return _to;
        }
        /// <summary>
        /// Repeats the nine mappings of AtribuirValoresUnidadeNegocio and adds the client address.
        /// A change to the shared columns must therefore be made in both mappers.
        /// </summary>
        private TOUnidadeNegocio AtribuirValoresUnidadeNegocioIdUnidade(DataRow dr)
        {
            TOUnidadeNegocio _to = new TOUnidadeNegocio();

            _to.IdRedeParametro = Convert.IsDBNull(dr["IdRedeParametro"]) ? 0 : Convert.ToInt32(dr["IdRedeParametro"]);
            _to.IdUnidadeNegocio = Convert.IsDBNull(dr["IdUnidadeNegocio"]) ? 0 : Convert.ToInt32(dr["IdUnidadeNegocio"]);
            _to.RazaoSocial = Convert.IsDBNull(dr["RazaoSocial"]) ? string.Empty : dr["RazaoSocial"].ToString();
            _to.NomeFantasia = Convert.IsDBNull(dr["NomeFantasia"]) ? string.Empty : dr["NomeFantasia"].ToString();
            _to.CNPJ = Convert.IsDBNull(dr["CNPJ"]) ? string.Empty : dr["CNPJ"].ToString();
            _to.Telefone = Convert.IsDBNull(dr["Tel1"]) ? string.Empty : Convert.ToString(dr["Tel1"]);
            _to.DDDTel = Convert.IsDBNull(dr["DDDTel1"]) ? string.Empty : Convert.ToString(dr["DDDTel1"]);
            _to.NomeUsuario = Convert.IsDBNull(dr["Login"]) ? string.Empty : Convert.ToString(dr["Login"]);
            _to.SenhaUsuario = Convert.IsDBNull(dr["Senha"]) ? string.Empty : Convert.ToString(dr["Senha"]);
            // The address columns map onto names with a Cliente suffix: IdEndereco,
            // IdTipoLogradouro, DSEndereco and IdMunicipio fill IdEnderecoCliente,
            // IdTipoLogradouroCliente, DSEnderecoCliente and IdCidadeCliente.
            _to.IdEnderecoCliente = Convert.IsDBNull(dr["IdEndereco"]) ? 0 : Convert.ToInt32(dr["IdEndereco"]);
            _to.IdTipoLogradouroCliente = Convert.IsDBNull(dr["IdTipoLogradouro"]) ? 0 : Convert.ToInt32(dr["IdTipoLogradouro"]);
            _to.DSEnderecoCliente = Convert.IsDBNull(dr["DSEndereco"]) ? string.Empty : Convert.ToString(dr["DSEndereco"]);
            _to.NumeroCliente = Convert.IsDBNull(dr["Numero"]) ? string.Empty : Convert.ToString(dr["Numero"]);
            _to.CepCliente = Convert.IsDBNull(dr["CEP"]) ? string.Empty : Convert.ToString(dr["CEP"]);
            _to.ComplementoCliente = Convert.IsDBNull(dr["Complemento"]) ? string.Empty : Convert.ToString(dr["Complemento"]);
            _to.BairroCliente = Convert.IsDBNull(dr["Bairro"]) ? string.Empty : Convert.ToString(dr["Bairro"]);
            _to.IdCidadeCliente = Convert.IsDBNull(dr["IdMunicipio"]) ? 0 : Convert.ToInt32(dr["IdMunicipio"]);
            _to.SiglaEstadoCliente = Convert.IsDBNull(dr["SiglaEstado"]) ? string.Empty : Convert.ToString(dr["SiglaEstado"]);



            return _to;
        }
        /// <summary>
        /// Maps one row to a TOBiometria. The user id comes from the column named Id, not
        /// IdUsuario, and null values become 0 or an empty string.
        /// </summary>
        private TOBiometria AtribuirValoresBiometria(DataRow dr)
        {
            TOBiometria _to = new TOBiometria();

            _to.IdUsuario = Convert.IsDBNull(dr["Id"]) ? 0 : Convert.ToInt32(dr["Id"]);
            _to.IdUnidadeNegocio = Convert.IsDBNull(dr["IdUnidadeNegocio"]) ? 0 : Convert.ToInt32(dr["IdUnidadeNegocio"]);
            _to.ValorBiometrico = Convert.IsDBNull(dr["ValorBiometrico"]) ? string.Empty : dr["ValorBiometrico"].ToString();
            _to.Nome = Convert.IsDBNull(dr["Nome"]) ? string.Empty : dr["Nome"].ToString();
            return _to;
        }

        public DataTable CarregaEstado()
        {
            try
            {
                // The two lookups that use wsGeral.Service1SoapClient form a separate service
                // client from every other method here.
                wsGeral.Service1SoapClient _webService = new wsGeral.Service1SoapClient();

                return _webService.DataTableEstados();
            }
            catch (Exception ex)
            {
                throw new Exception("Erro ao acessar dados: " + ex.Message);
            }
        }

        public DataTable CarregaCidade(string sigla)
        {
            try
            {
                wsGeral.Service1SoapClient _webService = new wsGeral.Service1SoapClient();

                // The state abbreviation is passed through as given, and no empty or null check is
                // made first.
                return _webService.DataTableMunicipioSigla(sigla);
            }
            catch (Exception ex)
            {
                throw new Exception("Erro ao acessar dados: " + ex.Message);
            }
        }

        public string RetornaSerialGerado(string macAdress)
        {
            // The empty starting value is never returned after a failure, because the catch block
            // rethrows. The result is whatever the service returned.
            string SerialGerado = string.Empty;
            try
            {
                Service1SoapClient _webService = new Service1SoapClient();
                SerialGerado = _webService.ConsultaSerialGerado(macAdress);
            }
            catch (Exception ex)
            {
                throw new Exception("Erro ao acessar dados: " + ex.Message);
            }
            return SerialGerado;
        }

        public bool EnviaEmailWebBrowser(string EmailTo, string EmailAssunto, string EmailCorpo)
        {
            bool retorno = false;
            try
            {
                Service1SoapClient _webService = new Service1SoapClient();
                // Returns the service's bool. A false result means the service reported no
                // success, while a transport failure throws instead.
                retorno = _webService.SendEmail(EmailTo, EmailAssunto, EmailCorpo);
                return retorno;
            }
            catch (Exception ex)
            {
                throw new Exception("Erro ao acessar dados: " + ex.Message);
            }
        }

        public DataTable PopulaUnidade(int idRedeParametro, int idUsuario, int tipoUsuario)
        {
            DataTable dtUnidade;
            try
            {
                Service1SoapClient _webService = new Service1SoapClient();
                // All three ids are forwarded to Listar_X_Usuario in the same order they are
                // received.
                dtUnidade = _webService.Listar_X_Usuario(idRedeParametro, idUsuario, tipoUsuario);
                return dtUnidade;
            }
            catch (Exception ex)
            {
                throw new Exception("Erro ao acessar dados em PopulaUnidade: " + ex.Message);
            }
        }
        /// <summary>
        /// retorno is passed by reference straight to the service, so whatever the service writes
        /// into it is visible to the caller after the call, alongside the returned list.
        /// </summary>
        public List<Byte[]> RetornaArrayFotoFilaOCR(int idOrdemServico, ref string retorno)
        {
            try
            {
                Service1SoapClient _webService = new Service1SoapClient();

                // A new list is built on each call, so callers may change it without affecting
                // later calls.
                List<Byte[]> listaImagem = new List<byte[]>();

                Byte[][] retornoImg = _webService.RetornaArrayFotoFilaOCR(idOrdemServico, ref retorno);

                // A null result makes the foreach throw, which ends up as the wrapped Exception
                // below.
                foreach (Byte[] imageData in retornoImg)
                {
                    // The list holds the same arrays the service returned, not copies, in the order
                    // the service sent them.
                    listaImagem.Add(imageData);
                }

                return listaImagem;

            }
            catch (Exception ex)
            {
                throw new Exception("Erro ao acessar dados em Consulta FilaOCR: " + ex.Message);
            }
        }
        /// <summary>
        /// Works like RetornaArrayFotoFilaOCR, but passes two strings by reference, and the service
        /// can set both of them for the caller.
        /// </summary>
        public List<Byte[]> RetornaFotoUpload(int idOrdemServico, ref string retorno, ref string retornoTipoFoto)
        {
            try
            {
                Service1SoapClient _webService = new Service1SoapClient();

                List<Byte[]> listaImagem = new List<byte[]>();

                Byte[][] retornoImg = _webService.RetornaFotoUpload(idOrdemServico, ref retorno, ref retornoTipoFoto);

                // As in RetornaArrayFotoFilaOCR, a null result ends in the wrapped Exception.
                foreach (Byte[] imageData in retornoImg)
                {
                    listaImagem.Add(imageData);
                }

                return listaImagem;

            }
            catch (Exception ex)
            {
                throw new Exception("Erro ao acessar dados em Consulta FilaOCR: " + ex.Message);
            }
        }
        public int ConsultaTipoFotoUpload(int idOrdemServico, int tipoFoto)
        {
            try
            {
                Service1SoapClient _webService = new Service1SoapClient();


                // Returns the service's int count without any interpretation.
                int qtdFotoUpload = _webService.ConsultaTipoFotoUpload(idOrdemServico, tipoFoto);
                return qtdFotoUpload;
            }
            catch (Exception ex)
            {
                throw new Exception("Erro ao acessar dados em Consulta FilaOCR: " + ex.Message);
            }
        }

        public DataTable ConsultaCanal(int idUnidadeNegocio)
        {
            try
            {
                Service1SoapClient _webService = new Service1SoapClient();

                // Returns the service's table unchanged.
                return _webService.ConsultaCanal(idUnidadeNegocio);
            }
            catch (Exception ex)
            {
                throw new Exception("Erro ao acessar dados em Consulta FilaOCR: " + ex.Message);
            }
        }
        public string IncluirHorario(int idUsuario)
        {
            try
            {
                Service1SoapClient _webService = new Service1SoapClient();

                // Returns the string from the service's IncluirHorario unchanged. Errors are
                // wrapped in the same way as in the other methods.
                return _webService.IncluirHorario(idUsuario);
            }
            catch (Exception ex)
            {
                throw new Exception("Erro ao acessar dados em Consulta FilaOCR: " + ex.Message);
            }
        }
    }
}
