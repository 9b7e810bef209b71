using Ralreria.SisUpdate.UI.ServiceReference1;

namespace Ralreria.WebBrowser.UI.wsService {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://tempuri.org/", ConfigurationName="wsService.Service1Soap")]
    public interface Service1Soap {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/RetornaFotoFilaOCR", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        RetornaFotoFilaOCRResponse RetornaFotoFilaOCR(RetornaFotoFilaOCRRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/InsereFilaVeiculoManual", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        InsereFilaVeiculoManualResponse InsereFilaVeiculoManual(InsereFilaVeiculoManualRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/InsereFilaVeiculoFotoMobile", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        InsereFilaVeiculoFotoMobileResponse InsereFilaVeiculoFotoMobile(InsereFilaVeiculoFotoMobileRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IncluirFilaVeiculoMovel", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        IncluirFilaVeiculoMovelResponse IncluirFilaVeiculoMovel(IncluirFilaVeiculoMovelRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/InsereFilaVeiculoAutomatica", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        InsereFilaVeiculoAutomaticaResponse InsereFilaVeiculoAutomatica(InsereFilaVeiculoAutomaticaRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IncluirFilaVeiculoAutomaticaV2", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        IncluirFilaVeiculoAutomaticaV2Response IncluirFilaVeiculoAutomaticaV2(IncluirFilaVeiculoAutomaticaV2Request request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IncluirFilaVeiculoAutomaticaV5", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        IncluirFilaVeiculoAutomaticaV5Response IncluirFilaVeiculoAutomaticaV5(IncluirFilaVeiculoAutomaticaV5Request request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IncluirFilaVeiculoAutomaticaV4", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        IncluirFilaVeiculoAutomaticaV4Response IncluirFilaVeiculoAutomaticaV4(IncluirFilaVeiculoAutomaticaV4Request request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IncluirFilaVeiculoAutomaticaV3", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        IncluirFilaVeiculoAutomaticaV3Response IncluirFilaVeiculoAutomaticaV3(IncluirFilaVeiculoAutomaticaV3Request request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IncluirFilaVeiculoAutomaticaV6", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        IncluirFilaVeiculoAutomaticaV6Response IncluirFilaVeiculoAutomaticaV6(IncluirFilaVeiculoAutomaticaV6Request request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/EnviaFotoPanoramica", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        EnviaFotoPanoramicaResponse EnviaFotoPanoramica(EnviaFotoPanoramicaRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ListarUsuarioID", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Data.DataTable ListarUsuarioID(int idUsuarioBiometria);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IncluirHorario", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string IncluirHorario(int idUsuario);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IncluirHorarioJustificativa", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string IncluirHorarioJustificativa(int idUsuario, string _justificativa);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ConsultaPrimeiroPonto", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Data.DataTable ConsultaPrimeiroPonto(int idUsuario);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ConsultaFilaOCR", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Data.DataTable ConsultaFilaOCR(string IdUnidadeNegocio);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ListarServidor", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Data.DataTable ListarServidor();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ListarMotivo", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Data.DataTable ListarMotivo();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ListaOrdemServicoStreamingStatusProcessoGeral", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Data.DataTable ListaOrdemServicoStreamingStatusProcessoGeral(int idUnidadeNegocio);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ListaFotos", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Data.DataTable ListaFotos(string placa);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GravarInfoMachine", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        int GravarInfoMachine(int idUnidadeNegocio, string freeDisk);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GravaVersaoSoftware", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        int GravaVersaoSoftware(int idUnidadeNegocio, int eTipoSoftware, string versao);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/InsereOrdemServicoDataHoraLocal", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        int InsereOrdemServicoDataHoraLocal(int idOrdemServico, System.DateTime dtHoraLocal);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/AlterarStatusServidor", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        int AlterarStatusServidor(string servidor, int status);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ConsultaFilaOCRDenatran", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Data.DataTable ConsultaFilaOCRDenatran(string IdUnidadeNegocio);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ListarLimpezaPanoramica", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Data.DataTable ListarLimpezaPanoramica(int IdUnidadeNegocio);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ListarLimpezaPanoramica_v2", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Data.DataTable ListarLimpezaPanoramica_v2(int IdUnidadeNegocio, string tipoBusca);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ListaOrdemServicoStreaming", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Data.DataTable ListaOrdemServicoStreaming(int IdUnidadeNegocio, System.DateTime data);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ListaOrdemServicoXML", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Data.DataTable ListaOrdemServicoXML(int IdUnidadeNegocio, System.DateTime data);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ListaOrdemServicoDuracao", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Data.DataTable ListaOrdemServicoDuracao(int IdUnidadeNegocio, System.DateTime data);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ListaOrdemServicoDuracaoV2", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Data.DataTable ListaOrdemServicoDuracaoV2(int IdUnidadeNegocio, System.DateTime data, string panoramica);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ListaOrdemServicoStreamingStatusProcesso", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Data.DataTable ListaOrdemServicoStreamingStatusProcesso(int IdUnidadeNegocio, int statusProcesso);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ConsultaFilaOCRCautelarUsuario", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Data.DataTable ConsultaFilaOCRCautelarUsuario(string IdUnidadeNegocio, int IdUsuario);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ConsultaFilaOCRCautelar", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Data.DataTable ConsultaFilaOCRCautelar(string IdUnidadeNegocio);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ConsultaDadosUpload", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Data.DataTable ConsultaDadosUpload(string IdUnidadeNegocio);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ListaBancoCaracter", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Data.DataTable ListaBancoCaracter();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/RetornaArrayFotoFilaOCR", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.Xml.Serialization.XmlArrayItemAttribute(DataType="base64Binary")]
        byte[][] RetornaArrayFotoFilaOCR(int idOrdemServico, ref string retorno);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/RetornaFotoUpload", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.Xml.Serialization.XmlArrayItemAttribute(DataType="base64Binary")]
        byte[][] RetornaFotoUpload(int idOrdemServico, ref string retorno, ref string retornoTipoFoto);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ListaBiometriaUsuario", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Data.DataTable ListaBiometriaUsuario(string idRedeParametro);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ListaBiometriaUsuarioID", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Data.DataTable ListaBiometriaUsuarioID(int idUsuario);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ConsultaUnidadeNegocioUsuario", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Data.DataTable ConsultaUnidadeNegocioUsuario(string idUsuario);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ConsultaUnidadeNegocioIdUnidadeNegocio", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Data.DataTable ConsultaUnidadeNegocioIdUnidadeNegocio(string idUnidadeNegocio);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ConsultaUnidadeNegocio", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Data.DataTable ConsultaUnidadeNegocio(int idUnidadeNegocio, int idRedeParametro);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GravarMacAdres", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        bool GravarMacAdres(int IdUnidadeNegocio, string MacAdress, string Email);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/AtualizaStatusProcesso", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        bool AtualizaStatusProcesso(int IdOrdemServico, int StatusProcesso);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/AtualizaOrdemServicoStatusProcessoPorData", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        bool AtualizaOrdemServicoStatusProcessoPorData(int IdUnidadeNegocio, System.DateTime dataHora, int StatusProcesso);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/EnviaIP", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        bool EnviaIP(int idUnidadeNegocio, string ip);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ConsultarLogin", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Data.DataTable ConsultarLogin(string login, string senha);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IncluirPonto", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        void IncluirPonto(int idUsuario);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IncluirMotivo", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        void IncluirMotivo(int IdOrdemServico, int idUsuario, string motivo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IncluirArquivoASX", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        void IncluirArquivoASX(int IdOrdemServico, string Endereco);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IncluirNomeLogMeIm", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        void IncluirNomeLogMeIm(int idUnidade, string numeromaquina);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ConsultaStatusOS", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        int ConsultaStatusOS(int idUnidadeNegocio);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ListarOrdemServicoXPanoramica", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Data.DataTable ListarOrdemServicoXPanoramica(int idUnidadeNegocio);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ListarLaudoXLiberacao", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Data.DataTable ListarLaudoXLiberacao(int idLaudo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/RemoveFilaVeiculoFotoComOrigem", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        bool RemoveFilaVeiculoFotoComOrigem(int idFilaVeiculoFoto, eOrigemServico OrigemServico);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/RemoveFilaVeiculoFoto", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        void RemoveFilaVeiculoFoto(int idFilaVeiculoFoto);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ConsultaTipoFotoUpload", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        int ConsultaTipoFotoUpload(int idOrdemServico, int tipoFoto);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ConsultarAcesso", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        int ConsultarAcesso(string login, string senha);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GravarBiometriaUsuario", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        bool GravarBiometriaUsuario(int idUsuario, int tipoLado, int tipoDedo, string valorBiometrico);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ExcluirBiometria", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        bool ExcluirBiometria(int idUsuario, int tipoLado, int tipoDedo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ConsultaBiometria", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Data.DataTable ConsultaBiometria(int idUsuario, string valorBiometrico);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ConsultarVersao", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Data.DataTable ConsultarVersao();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ConsultarVersaoDenatran", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Data.DataTable ConsultarVersaoDenatran();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ConsultarVersaoCautelar", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Data.DataTable ConsultarVersaoCautelar();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ConsultarVersaoCautelarPorRede", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Data.DataTable ConsultarVersaoCautelarPorRede(int idRedeParametro);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ConsultarVersaoMovel", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Data.DataTable ConsultarVersaoMovel();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/AlterarVersao", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        int AlterarVersao(int idSoftware, string versao);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ConsultarVersaoSoftware", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Data.DataTable ConsultarVersaoSoftware(int idSoftware);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ConsultarVersaoSoftwareUnidadeNegocio", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Data.DataTable ConsultarVersaoSoftwareUnidadeNegocio(int idSoftware, int idUnidadeNegocio);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ConsultarUpdate", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Data.DataTable ConsultarUpdate();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ConsultarUpdateDenatran", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Data.DataTable ConsultarUpdateDenatran();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ConsultarUpdateCautelar", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Data.DataTable ConsultarUpdateCautelar();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IncluirSolicitacao", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        void IncluirSolicitacao(int IdUnidadeNegocio, int IdUsuario, string Nome, string RG, string CPF, string cep, int idLogradouro, string endereco, string numero, string complemento, string bairro, int idCidade, string email, string macAddres);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IncluirSolicitacaoMaisEndereco", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        void IncluirSolicitacaoMaisEndereco(int IdUnidadeNegocio, int IdUsuario, string Nome, string RG, string CPF, string cep, int idLogradouro, string endereco, string numero, string complemento, string bairro, int idCidade, string email, string macAddres, int idEnderecoCliente, int idCidadeCliente, string siglaEstadoCliente, string bairroCliente, string cepCliente, string complementoCliente, string numeroCliente, string dsEnderecoCliente, int idTipoLogradouroCliente, int idTipoEnderecoCliente, string numeroPortariaAno, string circunscricao, string apolice);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ConsultaSerialGerado", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string ConsultaSerialGerado(string macAddress);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/SendEmail", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        bool SendEmail(string EmailTo, string EmailAssunto, string EmailCorpo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Listar_X_Usuario", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Data.DataTable Listar_X_Usuario(int idRedeParametro, int idUsuario, int tipoUsuario);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ConsultaBiometriaV2", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Data.DataTable ConsultaBiometriaV2(int idUsuario);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ListarRedes", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Data.DataTable ListarRedes();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ConsultaCanal", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Data.DataTable ConsultaCanal(int idUnidadeNegocio);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/InsereOrdemServicoxUsuario", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        void InsereOrdemServicoxUsuario(int idUsuario, int idOrdemServico);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/InsereOrdemServicoLiberacaoxUsuario", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        void InsereOrdemServicoLiberacaoxUsuario(int idUsuario, int idOrdemServico);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ListaLimpezaPanoramicaRemota", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Data.DataTable ListaLimpezaPanoramicaRemota(int idUnidadeNegocio);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/InsereLiberacaoxUsuario", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        void InsereLiberacaoxUsuario(int idUsuario, int idLaudo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ListarUnidadeNegocioXRede", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Data.DataTable ListarUnidadeNegocioXRede(int idUnidadeNegocio);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ListarBiometriaUsuarios", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Data.DataTable ListarBiometriaUsuarios(int idRedeParametro);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ListarBiometriaVistoriadorSISCSV", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Data.DataTable ListarBiometriaVistoriadorSISCSV(int idUnidadeNegocio);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ListarBiometriaVistoriadorSISCSV_USUARIO", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Data.DataTable ListarBiometriaVistoriadorSISCSV_USUARIO(int idUnidadeNegocio, int idOrdemServico);
    }
}
