using Ralreria.SisUpdate.UI.ServiceReference1;

namespace Ralreria.WebBrowser.UI.wsService {
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class Service1SoapClient : System.ServiceModel.ClientBase<Service1Soap>, Service1Soap {
        /// <remarks/>
        public Service1SoapClient() {
        }
        
        /// <remarks/>
        public Service1SoapClient(string endpointConfigurationName) : base(endpointConfigurationName) {
        }
        
        /// <remarks/>
        public Service1SoapClient(string endpointConfigurationName, string remoteAddress) : base(endpointConfigurationName, remoteAddress) {
        }
        
        /// <remarks/>
        public Service1SoapClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : base(endpointConfigurationName, remoteAddress) {
        }
        
        /// <remarks/>
        public Service1SoapClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : base(binding, remoteAddress) {
        }
        
        /// <remarks/>
        public System.Data.DataTable ListarUsuarioID(int idUsuarioBiometria) {
            return base.Channel.ListarUsuarioID(idUsuarioBiometria);
        }
        
        /// <remarks/>
        public string IncluirHorario(int idUsuario) {
            return base.Channel.IncluirHorario(idUsuario);
        }
        
        /// <remarks/>
        public string IncluirHorarioJustificativa(int idUsuario, string _justificativa) {
            return base.Channel.IncluirHorarioJustificativa(idUsuario, _justificativa);
        }
        
        /// <remarks/>
        public System.Data.DataTable ConsultaPrimeiroPonto(int idUsuario) {
            return base.Channel.ConsultaPrimeiroPonto(idUsuario);
        }
        
        /// <remarks/>
        public System.Data.DataTable ConsultaFilaOCR(string IdUnidadeNegocio) {
            return base.Channel.ConsultaFilaOCR(IdUnidadeNegocio);
        }
        
        /// <remarks/>
        public System.Data.DataTable ListarServidor() {
            return base.Channel.ListarServidor();
        }
        
        /// <remarks/>
        public System.Data.DataTable ListarMotivo() {
            return base.Channel.ListarMotivo();
        }
        
        /// <remarks/>
        public System.Data.DataTable ListaOrdemServicoStreamingStatusProcessoGeral(int idUnidadeNegocio) {
            return base.Channel.ListaOrdemServicoStreamingStatusProcessoGeral(idUnidadeNegocio);
        }
        
        /// <remarks/>
        public System.Data.DataTable ListaFotos(string placa) {
            return base.Channel.ListaFotos(placa);
        }
        
        /// <remarks/>
        public int GravarInfoMachine(int idUnidadeNegocio, string freeDisk) {
            return base.Channel.GravarInfoMachine(idUnidadeNegocio, freeDisk);
        }
        
        /// <remarks/>
        public int GravaVersaoSoftware(int idUnidadeNegocio, int eTipoSoftware, string versao) {
            return base.Channel.GravaVersaoSoftware(idUnidadeNegocio, eTipoSoftware, versao);
        }
        
        /// <remarks/>
        public int InsereOrdemServicoDataHoraLocal(int idOrdemServico, System.DateTime dtHoraLocal) {
            return base.Channel.InsereOrdemServicoDataHoraLocal(idOrdemServico, dtHoraLocal);
        }
        
        /// <remarks/>
        public int AlterarStatusServidor(string servidor, int status) {
            return base.Channel.AlterarStatusServidor(servidor, status);
        }
        
        /// <remarks/>
        public System.Data.DataTable ConsultaFilaOCRDenatran(string IdUnidadeNegocio) {
            return base.Channel.ConsultaFilaOCRDenatran(IdUnidadeNegocio);
        }
        
        /// <remarks/>
        public System.Data.DataTable ListarLimpezaPanoramica(int IdUnidadeNegocio) {
            return base.Channel.ListarLimpezaPanoramica(IdUnidadeNegocio);
        }
        
        /// <remarks/>
        public System.Data.DataTable ListarLimpezaPanoramica_v2(int IdUnidadeNegocio, string tipoBusca) {
            return base.Channel.ListarLimpezaPanoramica_v2(IdUnidadeNegocio, tipoBusca);
        }
        
        /// <remarks/>
        public System.Data.DataTable ListaOrdemServicoStreaming(int IdUnidadeNegocio, System.DateTime data) {
            return base.Channel.ListaOrdemServicoStreaming(IdUnidadeNegocio, data);
        }
        
        /// <remarks/>
        public System.Data.DataTable ListaOrdemServicoXML(int IdUnidadeNegocio, System.DateTime data) {
            return base.Channel.ListaOrdemServicoXML(IdUnidadeNegocio, data);
        }
        
        /// <remarks/>
        public System.Data.DataTable ListaOrdemServicoDuracao(int IdUnidadeNegocio, System.DateTime data) {
            return base.Channel.ListaOrdemServicoDuracao(IdUnidadeNegocio, data);
        }
        
        /// <remarks/>
        public System.Data.DataTable ListaOrdemServicoDuracaoV2(int IdUnidadeNegocio, System.DateTime data, string panoramica) {
            return base.Channel.ListaOrdemServicoDuracaoV2(IdUnidadeNegocio, data, panoramica);
        }
        
        /// <remarks/>
        public System.Data.DataTable ListaOrdemServicoStreamingStatusProcesso(int IdUnidadeNegocio, int statusProcesso) {
            return base.Channel.ListaOrdemServicoStreamingStatusProcesso(IdUnidadeNegocio, statusProcesso);
        }
        
        /// <remarks/>
        public System.Data.DataTable ConsultaFilaOCRCautelarUsuario(string IdUnidadeNegocio, int IdUsuario) {
            return base.Channel.ConsultaFilaOCRCautelarUsuario(IdUnidadeNegocio, IdUsuario);
        }
        
        /// <remarks/>
        public System.Data.DataTable ConsultaFilaOCRCautelar(string IdUnidadeNegocio) {
            return base.Channel.ConsultaFilaOCRCautelar(IdUnidadeNegocio);
        }
        
        /// <remarks/>
        public System.Data.DataTable ConsultaDadosUpload(string IdUnidadeNegocio) {
            return base.Channel.ConsultaDadosUpload(IdUnidadeNegocio);
        }
        
        /// <remarks/>
        public System.Data.DataTable ListaBancoCaracter() {
            return base.Channel.ListaBancoCaracter();
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RetornaFotoFilaOCRResponse Service1Soap.RetornaFotoFilaOCR(RetornaFotoFilaOCRRequest request) {
            return base.Channel.RetornaFotoFilaOCR(request);
        }
        
        /// <remarks/>
        public byte[] RetornaFotoFilaOCR(int idOrdemServico) {
            RetornaFotoFilaOCRRequest request = new RetornaFotoFilaOCRRequest();
            request.idOrdemServico = idOrdemServico;
            RetornaFotoFilaOCRResponse response = ((Service1Soap)(this)).RetornaFotoFilaOCR(request);
            return response.RetornaFotoFilaOCRResult;
        }
        
        /// <remarks/>
        public byte[][] RetornaArrayFotoFilaOCR(int idOrdemServico, ref string retorno) {
            return base.Channel.RetornaArrayFotoFilaOCR(idOrdemServico, ref retorno);
        }
        
        /// <remarks/>
        public byte[][] RetornaFotoUpload(int idOrdemServico, ref string retorno, ref string retornoTipoFoto) {
            return base.Channel.RetornaFotoUpload(idOrdemServico, ref retorno, ref retornoTipoFoto);
        }
        
        /// <remarks/>
        public System.Data.DataTable ListaBiometriaUsuario(string idRedeParametro) {
            return base.Channel.ListaBiometriaUsuario(idRedeParametro);
        }
        
        /// <remarks/>
        public System.Data.DataTable ListaBiometriaUsuarioID(int idUsuario) {
            return base.Channel.ListaBiometriaUsuarioID(idUsuario);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        InsereFilaVeiculoManualResponse Service1Soap.InsereFilaVeiculoManual(InsereFilaVeiculoManualRequest request) {
            return base.Channel.InsereFilaVeiculoManual(request);
        }
        
        /// <remarks/>
        public int InsereFilaVeiculoManual(int idOrdemServico, int IdUnidadeNegocio, string placa, string nmTipoFoto, int tipoFoto, string descricaoFoto, byte[] arrayImagem) {
            InsereFilaVeiculoManualRequest request = new InsereFilaVeiculoManualRequest();
            request.idOrdemServico = idOrdemServico;
            request.IdUnidadeNegocio = IdUnidadeNegocio;
            request.placa = placa;
            request.nmTipoFoto = nmTipoFoto;
            request.tipoFoto = tipoFoto;
            request.descricaoFoto = descricaoFoto;
            request.arrayImagem = arrayImagem;
            InsereFilaVeiculoManualResponse response = ((Service1Soap)(this)).InsereFilaVeiculoManual(request);
            return response.InsereFilaVeiculoManualResult;
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        InsereFilaVeiculoFotoMobileResponse Service1Soap.InsereFilaVeiculoFotoMobile(InsereFilaVeiculoFotoMobileRequest request) {
            return base.Channel.InsereFilaVeiculoFotoMobile(request);
        }
        
        /// <remarks/>
        public int InsereFilaVeiculoFotoMobile(int idOrdemServico, int IdUnidadeNegocio, string placa, string nmTipoFoto, int tipoFoto, string descricaoFoto, byte[] arrayImagem, string latitude, string longitude, byte[] arrayImagemMesaAnalise, eOrigemServico OrigemServico) {
            InsereFilaVeiculoFotoMobileRequest request = new InsereFilaVeiculoFotoMobileRequest();
            request.idOrdemServico = idOrdemServico;
            request.IdUnidadeNegocio = IdUnidadeNegocio;
            request.placa = placa;
            request.nmTipoFoto = nmTipoFoto;
            request.tipoFoto = tipoFoto;
            request.descricaoFoto = descricaoFoto;
            request.arrayImagem = arrayImagem;
            request.latitude = latitude;
            request.longitude = longitude;
            request.arrayImagemMesaAnalise = arrayImagemMesaAnalise;
            request.OrigemServico = OrigemServico;
            InsereFilaVeiculoFotoMobileResponse response = ((Service1Soap)(this)).InsereFilaVeiculoFotoMobile(request);
            return response.InsereFilaVeiculoFotoMobileResult;
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IncluirFilaVeiculoMovelResponse Service1Soap.IncluirFilaVeiculoMovel(IncluirFilaVeiculoMovelRequest request) {
            return base.Channel.IncluirFilaVeiculoMovel(request);
        }
        
        /// <remarks/>
        public int IncluirFilaVeiculoMovel(int idOrdemServico, int IdUnidadeNegocio, string placa, string nmTipoFoto, int tipoFoto, string descricaoFoto, byte[] arrayImagem, string latitude, string longitude) {
            IncluirFilaVeiculoMovelRequest request = new IncluirFilaVeiculoMovelRequest();
            request.idOrdemServico = idOrdemServico;
            request.IdUnidadeNegocio = IdUnidadeNegocio;
            request.placa = placa;
            request.nmTipoFoto = nmTipoFoto;
            request.tipoFoto = tipoFoto;
            request.descricaoFoto = descricaoFoto;
            request.arrayImagem = arrayImagem;
            request.latitude = latitude;
            request.longitude = longitude;
            IncluirFilaVeiculoMovelResponse response = ((Service1Soap)(this)).IncluirFilaVeiculoMovel(request);
            return response.IncluirFilaVeiculoMovelResult;
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        InsereFilaVeiculoAutomaticaResponse Service1Soap.InsereFilaVeiculoAutomatica(InsereFilaVeiculoAutomaticaRequest request) {
            return base.Channel.InsereFilaVeiculoAutomatica(request);
        }
        
        /// <remarks/>
        public string InsereFilaVeiculoAutomatica(int idRedeParametro, int idUnidadeNegocio, string placa, byte[] arrayImagem) {
            InsereFilaVeiculoAutomaticaRequest request = new InsereFilaVeiculoAutomaticaRequest();
            request.idRedeParametro = idRedeParametro;
            request.idUnidadeNegocio = idUnidadeNegocio;
            request.placa = placa;
            request.arrayImagem = arrayImagem;
            InsereFilaVeiculoAutomaticaResponse response = ((Service1Soap)(this)).InsereFilaVeiculoAutomatica(request);
            return response.InsereFilaVeiculoAutomaticaResult;
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IncluirFilaVeiculoAutomaticaV2Response Service1Soap.IncluirFilaVeiculoAutomaticaV2(IncluirFilaVeiculoAutomaticaV2Request request) {
            return base.Channel.IncluirFilaVeiculoAutomaticaV2(request);
        }
        
        /// <remarks/>
        public string IncluirFilaVeiculoAutomaticaV2(int idRedeParametro, int idUnidadeNegocio, string placa, byte[] arrayImagem, string panoramica) {
            IncluirFilaVeiculoAutomaticaV2Request request = new IncluirFilaVeiculoAutomaticaV2Request();
            request.idRedeParametro = idRedeParametro;
            request.idUnidadeNegocio = idUnidadeNegocio;
            request.placa = placa;
            request.arrayImagem = arrayImagem;
            request.panoramica = panoramica;
            IncluirFilaVeiculoAutomaticaV2Response response = ((Service1Soap)(this)).IncluirFilaVeiculoAutomaticaV2(request);
            return response.IncluirFilaVeiculoAutomaticaV2Result;
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IncluirFilaVeiculoAutomaticaV5Response Service1Soap.IncluirFilaVeiculoAutomaticaV5(IncluirFilaVeiculoAutomaticaV5Request request) {
            return base.Channel.IncluirFilaVeiculoAutomaticaV5(request);
        }
        
        /// <remarks/>
        public string IncluirFilaVeiculoAutomaticaV5(int idRedeParametro, int idUnidadeNegocio, string placa, byte[] arrayImagem, string panoramica, System.DateTime dataHoraLocal) {
            IncluirFilaVeiculoAutomaticaV5Request request = new IncluirFilaVeiculoAutomaticaV5Request();
            request.idRedeParametro = idRedeParametro;
            request.idUnidadeNegocio = idUnidadeNegocio;
            request.placa = placa;
            request.arrayImagem = arrayImagem;
            request.panoramica = panoramica;
            request.dataHoraLocal = dataHoraLocal;
            IncluirFilaVeiculoAutomaticaV5Response response = ((Service1Soap)(this)).IncluirFilaVeiculoAutomaticaV5(request);
            return response.IncluirFilaVeiculoAutomaticaV5Result;
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IncluirFilaVeiculoAutomaticaV4Response Service1Soap.IncluirFilaVeiculoAutomaticaV4(IncluirFilaVeiculoAutomaticaV4Request request) {
            return base.Channel.IncluirFilaVeiculoAutomaticaV4(request);
        }
        
        /// <remarks/>
        public string IncluirFilaVeiculoAutomaticaV4(int idRedeParametro, int idUnidadeNegocio, string placa, byte[] arrayImagem, string panoramica) {
            IncluirFilaVeiculoAutomaticaV4Request request = new IncluirFilaVeiculoAutomaticaV4Request();
            request.idRedeParametro = idRedeParametro;
            request.idUnidadeNegocio = idUnidadeNegocio;
            request.placa = placa;
            request.arrayImagem = arrayImagem;
            request.panoramica = panoramica;
            IncluirFilaVeiculoAutomaticaV4Response response = ((Service1Soap)(this)).IncluirFilaVeiculoAutomaticaV4(request);
            return response.IncluirFilaVeiculoAutomaticaV4Result;
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IncluirFilaVeiculoAutomaticaV3Response Service1Soap.IncluirFilaVeiculoAutomaticaV3(IncluirFilaVeiculoAutomaticaV3Request request) {
            return base.Channel.IncluirFilaVeiculoAutomaticaV3(request);
        }
        
        /// <remarks/>
        public string IncluirFilaVeiculoAutomaticaV3(int idRedeParametro, int idUnidadeNegocio, int idUsuario, string placa, byte[] arrayImagem, string panoramica, int idMotivo) {
            IncluirFilaVeiculoAutomaticaV3Request request = new IncluirFilaVeiculoAutomaticaV3Request();
            request.idRedeParametro = idRedeParametro;
            request.idUnidadeNegocio = idUnidadeNegocio;
            request.idUsuario = idUsuario;
            request.placa = placa;
            request.arrayImagem = arrayImagem;
            request.panoramica = panoramica;
            request.idMotivo = idMotivo;
            IncluirFilaVeiculoAutomaticaV3Response response = ((Service1Soap)(this)).IncluirFilaVeiculoAutomaticaV3(request);
            return response.IncluirFilaVeiculoAutomaticaV3Result;
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IncluirFilaVeiculoAutomaticaV6Response Service1Soap.IncluirFilaVeiculoAutomaticaV6(IncluirFilaVeiculoAutomaticaV6Request request) {
            return base.Channel.IncluirFilaVeiculoAutomaticaV6(request);
        }
        
        /// <remarks/>
        public string IncluirFilaVeiculoAutomaticaV6(int idRedeParametro, int idUnidadeNegocio, int idUsuario, string placa, byte[] arrayImagem, string panoramica, int idMotivo, System.DateTime dataHoraLocal) {
            IncluirFilaVeiculoAutomaticaV6Request request = new IncluirFilaVeiculoAutomaticaV6Request();
            request.idRedeParametro = idRedeParametro;
            request.idUnidadeNegocio = idUnidadeNegocio;
            request.idUsuario = idUsuario;
            request.placa = placa;
            request.arrayImagem = arrayImagem;
            request.panoramica = panoramica;
            request.idMotivo = idMotivo;
            request.dataHoraLocal = dataHoraLocal;
            IncluirFilaVeiculoAutomaticaV6Response response = ((Service1Soap)(this)).IncluirFilaVeiculoAutomaticaV6(request);
            return response.IncluirFilaVeiculoAutomaticaV6Result;
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        EnviaFotoPanoramicaResponse Service1Soap.EnviaFotoPanoramica(EnviaFotoPanoramicaRequest request) {
            return base.Channel.EnviaFotoPanoramica(request);
        }
        
        /// <remarks/>
        public void EnviaFotoPanoramica(int idOrdemServico, string placa, byte[] arrayImagem) {
            EnviaFotoPanoramicaRequest request = new EnviaFotoPanoramicaRequest();
            request.idOrdemServico = idOrdemServico;
            request.placa = placa;
            request.arrayImagem = arrayImagem;
            EnviaFotoPanoramicaResponse response = ((Service1Soap)(this)).EnviaFotoPanoramica(request);
        }
        
        /// <remarks/>
        public System.Data.DataTable ConsultaUnidadeNegocioUsuario(string idUsuario) {
            return base.Channel.ConsultaUnidadeNegocioUsuario(idUsuario);
        }
        
        /// <remarks/>
        public System.Data.DataTable ConsultaUnidadeNegocioIdUnidadeNegocio(string idUnidadeNegocio) {
            return base.Channel.ConsultaUnidadeNegocioIdUnidadeNegocio(idUnidadeNegocio);
        }
        
        /// <remarks/>
        public System.Data.DataTable ConsultaUnidadeNegocio(int idUnidadeNegocio, int idRedeParametro) {
            return base.Channel.ConsultaUnidadeNegocio(idUnidadeNegocio, idRedeParametro);
        }
        
        /// <remarks/>
        public bool GravarMacAdres(int IdUnidadeNegocio, string MacAdress, string Email) {
            return base.Channel.GravarMacAdres(IdUnidadeNegocio, MacAdress, Email);
        }
        
        /// <remarks/>
        public bool AtualizaStatusProcesso(int IdOrdemServico, int StatusProcesso) {
            return base.Channel.AtualizaStatusProcesso(IdOrdemServico, StatusProcesso);
        }
        
        /// <remarks/>
        public bool AtualizaOrdemServicoStatusProcessoPorData(int IdUnidadeNegocio, System.DateTime dataHora, int StatusProcesso) {
            return base.Channel.AtualizaOrdemServicoStatusProcessoPorData(IdUnidadeNegocio, dataHora, StatusProcesso);
        }
        
        /// <remarks/>
        public bool EnviaIP(int idUnidadeNegocio, string ip) {
            return base.Channel.EnviaIP(idUnidadeNegocio, ip);
        }
        
        /// <remarks/>
        public System.Data.DataTable ConsultarLogin(string login, string senha) {
            return base.Channel.ConsultarLogin(login, senha);
        }
        
        /// <remarks/>
        public void IncluirPonto(int idUsuario) {
            base.Channel.IncluirPonto(idUsuario);
        }
        
        /// <remarks/>
        public void IncluirMotivo(int IdOrdemServico, int idUsuario, string motivo) {
            base.Channel.IncluirMotivo(IdOrdemServico, idUsuario, motivo);
        }
        
        /// <remarks/>
        public void IncluirArquivoASX(int IdOrdemServico, string Endereco) {
            base.Channel.IncluirArquivoASX(IdOrdemServico, Endereco);
        }
        
        /// <remarks/>
        public void IncluirNomeLogMeIm(int idUnidade, string numeromaquina) {
            base.Channel.IncluirNomeLogMeIm(idUnidade, numeromaquina);
        }
        
        /// <remarks/>
        public int ConsultaStatusOS(int idUnidadeNegocio) {
            return base.Channel.ConsultaStatusOS(idUnidadeNegocio);
        }
        
        /// <remarks/>
        public System.Data.DataTable ListarOrdemServicoXPanoramica(int idUnidadeNegocio) {
            return base.Channel.ListarOrdemServicoXPanoramica(idUnidadeNegocio);
        }
        
        /// <remarks/>
        public System.Data.DataTable ListarLaudoXLiberacao(int idLaudo) {
            return base.Channel.ListarLaudoXLiberacao(idLaudo);
        }
        
        /// <remarks/>
        public bool RemoveFilaVeiculoFotoComOrigem(int idFilaVeiculoFoto, eOrigemServico OrigemServico) {
            return base.Channel.RemoveFilaVeiculoFotoComOrigem(idFilaVeiculoFoto, OrigemServico);
        }
        
        /// <remarks/>
        public void RemoveFilaVeiculoFoto(int idFilaVeiculoFoto) {
            base.Channel.RemoveFilaVeiculoFoto(idFilaVeiculoFoto);
        }
        
        /// <remarks/>
        public int ConsultaTipoFotoUpload(int idOrdemServico, int tipoFoto) {
            return base.Channel.ConsultaTipoFotoUpload(idOrdemServico, tipoFoto);
        }
        
        /// <remarks/>
        public int ConsultarAcesso(string login, string senha) {
            return base.Channel.ConsultarAcesso(login, senha);
        }
        
        /// <remarks/>
        public bool GravarBiometriaUsuario(int idUsuario, int tipoLado, int tipoDedo, string valorBiometrico) {
            return base.Channel.GravarBiometriaUsuario(idUsuario, tipoLado, tipoDedo, valorBiometrico);
        }
        
        /// <remarks/>
        public bool ExcluirBiometria(int idUsuario, int tipoLado, int tipoDedo) {
            return base.Channel.ExcluirBiometria(idUsuario, tipoLado, tipoDedo);
        }
        
        /// <remarks/>
        public System.Data.DataTable ConsultaBiometria(int idUsuario, string valorBiometrico) {
            return base.Channel.ConsultaBiometria(idUsuario, valorBiometrico);
        }
        
        /// <remarks/>
        public System.Data.DataTable ConsultarVersao() {
            return base.Channel.ConsultarVersao();
        }
        
        /// <remarks/>
        public System.Data.DataTable ConsultarVersaoDenatran() {
            return base.Channel.ConsultarVersaoDenatran();
        }
        
        /// <remarks/>
        public System.Data.DataTable ConsultarVersaoCautelar() {
            return base.Channel.ConsultarVersaoCautelar();
        }
        
        /// <remarks/>
        public System.Data.DataTable ConsultarVersaoCautelarPorRede(int idRedeParametro) {
            return base.Channel.ConsultarVersaoCautelarPorRede(idRedeParametro);
        }
        
        /// <remarks/>
        public System.Data.DataTable ConsultarVersaoMovel() {
            return base.Channel.ConsultarVersaoMovel();
        }
        
        /// <remarks/>
        public int AlterarVersao(int idSoftware, string versao) {
            return base.Channel.AlterarVersao(idSoftware, versao);
        }
        
        /// <remarks/>
        public System.Data.DataTable ConsultarVersaoSoftware(int idSoftware) {
            return base.Channel.ConsultarVersaoSoftware(idSoftware);
        }
        
        /// <remarks/>
        public System.Data.DataTable ConsultarVersaoSoftwareUnidadeNegocio(int idSoftware, int idUnidadeNegocio) {
            return base.Channel.ConsultarVersaoSoftwareUnidadeNegocio(idSoftware, idUnidadeNegocio);
        }
        
        /// <remarks/>
        public System.Data.DataTable ConsultarUpdate() {
            return base.Channel.ConsultarUpdate();
        }
        
        /// <remarks/>
        public System.Data.DataTable ConsultarUpdateDenatran() {
            return base.Channel.ConsultarUpdateDenatran();
        }
        
        /// <remarks/>
        public System.Data.DataTable ConsultarUpdateCautelar() {
            return base.Channel.ConsultarUpdateCautelar();
        }
        
        /// <remarks/>
        public void IncluirSolicitacao(int IdUnidadeNegocio, int IdUsuario, string Nome, string RG, string CPF, string cep, int idLogradouro, string endereco, string numero, string complemento, string bairro, int idCidade, string email, string macAddres) {
            base.Channel.IncluirSolicitacao(IdUnidadeNegocio, IdUsuario, Nome, RG, CPF, cep, idLogradouro, endereco, numero, complemento, bairro, idCidade, email, macAddres);
        }
        
        /// <remarks/>
        public void IncluirSolicitacaoMaisEndereco(int IdUnidadeNegocio, int IdUsuario, string Nome, string RG, string CPF, string cep, int idLogradouro, string endereco, string numero, string complemento, string bairro, int idCidade, string email, string macAddres, int idEnderecoCliente, int idCidadeCliente, string siglaEstadoCliente, string bairroCliente, string cepCliente, string complementoCliente, string numeroCliente, string dsEnderecoCliente, int idTipoLogradouroCliente, int idTipoEnderecoCliente, string numeroPortariaAno, string circunscricao, string apolice) {
            base.Channel.IncluirSolicitacaoMaisEndereco(IdUnidadeNegocio, IdUsuario, Nome, RG, CPF, cep, idLogradouro, endereco, numero, complemento, bairro, idCidade, email, macAddres, idEnderecoCliente, idCidadeCliente, siglaEstadoCliente, bairroCliente, cepCliente, complementoCliente, numeroCliente, dsEnderecoCliente, idTipoLogradouroCliente, idTipoEnderecoCliente, numeroPortariaAno, circunscricao, apolice);
        }
        
        /// <remarks/>
        public string ConsultaSerialGerado(string macAddress) {
            return base.Channel.ConsultaSerialGerado(macAddress);
        }
        
        /// <remarks/>
        public bool SendEmail(string EmailTo, string EmailAssunto, string EmailCorpo) {
            return base.Channel.SendEmail(EmailTo, EmailAssunto, EmailCorpo);
        }
        
        /// <remarks/>
        public System.Data.DataTable Listar_X_Usuario(int idRedeParametro, int idUsuario, int tipoUsuario) {
            return base.Channel.Listar_X_Usuario(idRedeParametro, idUsuario, tipoUsuario);
        }
        
        /// <remarks/>
        public System.Data.DataTable ConsultaBiometriaV2(int idUsuario) {
            return base.Channel.ConsultaBiometriaV2(idUsuario);
        }
        
        /// <remarks/>
        public System.Data.DataTable ListarRedes() {
            return base.Channel.ListarRedes();
        }
        
        /// <remarks/>
        public System.Data.DataTable ConsultaCanal(int idUnidadeNegocio) {
            return base.Channel.ConsultaCanal(idUnidadeNegocio);
        }
        
        /// <remarks/>
        public void InsereOrdemServicoxUsuario(int idUsuario, int idOrdemServico) {
            base.Channel.InsereOrdemServicoxUsuario(idUsuario, idOrdemServico);
        }
        
        /// <remarks/>
        public void InsereOrdemServicoLiberacaoxUsuario(int idUsuario, int idOrdemServico) {
            base.Channel.InsereOrdemServicoLiberacaoxUsuario(idUsuario, idOrdemServico);
        }
        
        /// <remarks/>
        public System.Data.DataTable ListaLimpezaPanoramicaRemota(int idUnidadeNegocio) {
            return base.Channel.ListaLimpezaPanoramicaRemota(idUnidadeNegocio);
        }
        
        /// <remarks/>
        public void InsereLiberacaoxUsuario(int idUsuario, int idLaudo) {
            base.Channel.InsereLiberacaoxUsuario(idUsuario, idLaudo);
        }
        
        /// <remarks/>
        public System.Data.DataTable ListarUnidadeNegocioXRede(int idUnidadeNegocio) {
            return base.Channel.ListarUnidadeNegocioXRede(idUnidadeNegocio);
        }
        
        /// <remarks/>
        public System.Data.DataTable ListarBiometriaUsuarios(int idRedeParametro) {
            return base.Channel.ListarBiometriaUsuarios(idRedeParametro);
        }
        
        /// <remarks/>
        public System.Data.DataTable ListarBiometriaVistoriadorSISCSV(int idUnidadeNegocio) {
            return base.Channel.ListarBiometriaVistoriadorSISCSV(idUnidadeNegocio);
        }
        
        /// <remarks/>
        public System.Data.DataTable ListarBiometriaVistoriadorSISCSV_USUARIO(int idUnidadeNegocio, int idOrdemServico) {
            return base.Channel.ListarBiometriaVistoriadorSISCSV_USUARIO(idUnidadeNegocio, idOrdemServico);
        }
    }
}
