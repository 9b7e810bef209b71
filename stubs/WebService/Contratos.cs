// STAND-IN for the SOAP web service (wsService.asmx and wsGeral.asmx) that the program calls.
// Only the operations that the project's code calls, with the client's names and SOAP actions.
using System.Data;
using System.ServiceModel;
using Ralreria.SisUpdate.UI.ServiceReference1;
using Ralreria.WebBrowser.UI.wsService;

namespace Ralreria.Stubs.WebService
{
    [ServiceContract(Name = "Service1Soap", Namespace = "http://tempuri.org/"), XmlSerializerFormat(SupportFaults = true)]
    public interface IServico
    {
        [OperationContract(Action = Servico.T + "ConsultaBiometria", ReplyAction = "*")] DataTable ConsultaBiometria(int idUsuario, string valorBiometrico);
        [OperationContract(Action = Servico.T + "ConsultaBiometriaV2", ReplyAction = "*")] DataTable ConsultaBiometriaV2(int idUsuario);
        [OperationContract(Action = Servico.T + "InsereFilaVeiculoManual", ReplyAction = "*")] InsereFilaVeiculoManualResponse InsereFilaVeiculoManual(InsereFilaVeiculoManualRequest request);
        [OperationContract(Action = Servico.T + "InsereOrdemServicoxUsuario", ReplyAction = "*")] void InsereOrdemServicoxUsuario(int idUsuario, int idOrdemServico);
        [OperationContract(Action = Servico.T + "InsereOrdemServicoLiberacaoxUsuario", ReplyAction = "*")] void InsereOrdemServicoLiberacaoxUsuario(int idUsuario, int idOrdemServico);
        [OperationContract(Action = Servico.T + "InsereLiberacaoxUsuario", ReplyAction = "*")] void InsereLiberacaoxUsuario(int idUsuario, int idLaudo);
        [OperationContract(Action = Servico.T + "IncluirSolicitacao", ReplyAction = "*")] void IncluirSolicitacao(int IdUnidadeNegocio, int IdUsuario, string Nome, string RG, string CPF, string cep, int idLogradouro, string endereco, string numero, string complemento, string bairro, int idCidade, string email, string macAddres);
        [OperationContract(Action = Servico.T + "IncluirSolicitacaoMaisEndereco", ReplyAction = "*")] void IncluirSolicitacaoMaisEndereco(int IdUnidadeNegocio, int IdUsuario, string Nome, string RG, string CPF, string cep, int idLogradouro, string endereco, string numero, string complemento, string bairro, int idCidade, string email, string macAddres, int idEnderecoCliente, int idCidadeCliente, string siglaEstadoCliente, string bairroCliente, string cepCliente, string complementoCliente, string numeroCliente, string dsEnderecoCliente, int idTipoLogradouroCliente, int idTipoEnderecoCliente, string numeroPortariaAno, string circunscricao, string apolice);
        [OperationContract(Action = Servico.T + "GravarMacAdres", ReplyAction = "*")] bool GravarMacAdres(int IdUnidadeNegocio, string MacAdress, string Email);
        [OperationContract(Action = Servico.T + "ConsultaFilaOCRCautelar", ReplyAction = "*")] DataTable ConsultaFilaOCRCautelar(string IdUnidadeNegocio);
        [OperationContract(Action = Servico.T + "ConsultaFilaOCRCautelarUsuario", ReplyAction = "*")] DataTable ConsultaFilaOCRCautelarUsuario(string IdUnidadeNegocio, int IdUsuario);
        [OperationContract(Action = Servico.T + "RetornaFotoFilaOCR", ReplyAction = "*")] RetornaFotoFilaOCRResponse RetornaFotoFilaOCR(RetornaFotoFilaOCRRequest request);
        [OperationContract(Action = Servico.T + "RemoveFilaVeiculoFoto", ReplyAction = "*")] void RemoveFilaVeiculoFoto(int idFilaVeiculoFoto);
        [OperationContract(Action = Servico.T + "ConsultaUnidadeNegocio", ReplyAction = "*")] DataTable ConsultaUnidadeNegocio(int idUnidadeNegocio, int idRedeParametro);
        [OperationContract(Action = Servico.T + "ConsultaUnidadeNegocioUsuario", ReplyAction = "*")] DataTable ConsultaUnidadeNegocioUsuario(string idUsuario);
        [OperationContract(Action = Servico.T + "ConsultaUnidadeNegocioIdUnidadeNegocio", ReplyAction = "*")] DataTable ConsultaUnidadeNegocioIdUnidadeNegocio(string idUnidadeNegocio);
        [OperationContract(Action = Servico.T + "ConsultarLogin", ReplyAction = "*")] DataTable ConsultarLogin(string login, string senha);
        [OperationContract(Action = Servico.T + "ConsultarAcesso", ReplyAction = "*")] int ConsultarAcesso(string login, string senha);
        [OperationContract(Action = Servico.T + "ListaBiometriaUsuarioID", ReplyAction = "*")] DataTable ListaBiometriaUsuarioID(int idUsuario);
        [OperationContract(Action = Servico.T + "GravarBiometriaUsuario", ReplyAction = "*")] bool GravarBiometriaUsuario(int idUsuario, int tipoLado, int tipoDedo, string valorBiometrico);
        [OperationContract(Action = Servico.T + "ExcluirBiometria", ReplyAction = "*")] bool ExcluirBiometria(int idUsuario, int tipoLado, int tipoDedo);
        [OperationContract(Action = Servico.T + "ListarUsuarioID", ReplyAction = "*")] DataTable ListarUsuarioID(int idUsuarioBiometria);
        [OperationContract(Action = Servico.T + "ListarBiometriaVistoriadorSISCSV_USUARIO", ReplyAction = "*")] DataTable ListarBiometriaVistoriadorSISCSV_USUARIO(int idUnidadeNegocio, int idOrdemServico);
        [OperationContract(Action = Servico.T + "ConsultaSerialGerado", ReplyAction = "*")] string ConsultaSerialGerado(string macAddress);
        [OperationContract(Action = Servico.T + "SendEmail", ReplyAction = "*")] bool SendEmail(string EmailTo, string EmailAssunto, string EmailCorpo);
        [OperationContract(Action = Servico.T + "Listar_X_Usuario", ReplyAction = "*")] DataTable Listar_X_Usuario(int idRedeParametro, int idUsuario, int tipoUsuario);
        [OperationContract(Action = Servico.T + "RetornaArrayFotoFilaOCR", ReplyAction = "*")] [XmlSerializerFormat(SupportFaults = true)] [return: System.Xml.Serialization.XmlArrayItem(DataType = "base64Binary")] byte[][] RetornaArrayFotoFilaOCR(int idOrdemServico, ref string retorno);
        [OperationContract(Action = Servico.T + "RetornaFotoUpload", ReplyAction = "*")] [XmlSerializerFormat(SupportFaults = true)] [return: System.Xml.Serialization.XmlArrayItem(DataType = "base64Binary")] byte[][] RetornaFotoUpload(int idOrdemServico, ref string retorno, ref string retornoTipoFoto);
        [OperationContract(Action = Servico.T + "ConsultaTipoFotoUpload", ReplyAction = "*")] int ConsultaTipoFotoUpload(int idOrdemServico, int tipoFoto);
        [OperationContract(Action = Servico.T + "ConsultaCanal", ReplyAction = "*")] DataTable ConsultaCanal(int idUnidadeNegocio);
        [OperationContract(Action = Servico.T + "IncluirHorario", ReplyAction = "*")] string IncluirHorario(int idUsuario);
        [OperationContract(Action = Servico.T + "ConsultarUpdate", ReplyAction = "*")] DataTable ConsultarUpdate();
        [OperationContract(Action = Servico.T + "ConsultarVersaoCautelar", ReplyAction = "*")] DataTable ConsultarVersaoCautelar();
    }

    [ServiceContract(Name = "Service1Soap", Namespace = "http://tempuri.org/"), XmlSerializerFormat(SupportFaults = true)]
    public interface IGeral
    {
        [OperationContract(Action = Servico.T + "DataTableEstados", ReplyAction = "*")] DataTable DataTableEstados();
        [OperationContract(Action = Servico.T + "DataTableMunicipioSigla", ReplyAction = "*")] DataTable DataTableMunicipioSigla(string sigla);
    }
}
