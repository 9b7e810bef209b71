namespace Ralreria.WebBrowser.UI.wsService {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public enum eOrigemServico {
        
        Desktop,
        
        Movel,
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="InsereFilaVeiculoFotoMobile", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class InsereFilaVeiculoFotoMobileRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public int idOrdemServico;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public int IdUnidadeNegocio;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public string placa;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        public string nmTipoFoto;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=4)]
        public int tipoFoto;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=5)]
        public string descricaoFoto;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=6)]
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] arrayImagem;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=7)]
        public string latitude;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=8)]
        public string longitude;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=9)]
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] arrayImagemMesaAnalise;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=10)]
        public eOrigemServico OrigemServico;
        
        public InsereFilaVeiculoFotoMobileRequest() {
        }
        
        public InsereFilaVeiculoFotoMobileRequest(int idOrdemServico, int IdUnidadeNegocio, string placa, string nmTipoFoto, int tipoFoto, string descricaoFoto, byte[] arrayImagem, string latitude, string longitude, byte[] arrayImagemMesaAnalise, eOrigemServico OrigemServico) {
            this.idOrdemServico = idOrdemServico;
            this.IdUnidadeNegocio = IdUnidadeNegocio;
            this.placa = placa;
            this.nmTipoFoto = nmTipoFoto;
            this.tipoFoto = tipoFoto;
            this.descricaoFoto = descricaoFoto;
            this.arrayImagem = arrayImagem;
            this.latitude = latitude;
            this.longitude = longitude;
            this.arrayImagemMesaAnalise = arrayImagemMesaAnalise;
            this.OrigemServico = OrigemServico;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="IncluirFilaVeiculoAutomaticaV6", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class IncluirFilaVeiculoAutomaticaV6Request {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public int idRedeParametro;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public int idUnidadeNegocio;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public int idUsuario;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        public string placa;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=4)]
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] arrayImagem;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=5)]
        public string panoramica;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=6)]
        public int idMotivo;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=7)]
        public System.DateTime dataHoraLocal;
        
        public IncluirFilaVeiculoAutomaticaV6Request() {
        }
        
        public IncluirFilaVeiculoAutomaticaV6Request(int idRedeParametro, int idUnidadeNegocio, int idUsuario, string placa, byte[] arrayImagem, string panoramica, int idMotivo, System.DateTime dataHoraLocal) {
            this.idRedeParametro = idRedeParametro;
            this.idUnidadeNegocio = idUnidadeNegocio;
            this.idUsuario = idUsuario;
            this.placa = placa;
            this.arrayImagem = arrayImagem;
            this.panoramica = panoramica;
            this.idMotivo = idMotivo;
            this.dataHoraLocal = dataHoraLocal;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="EnviaFotoPanoramica", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class EnviaFotoPanoramicaRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public int idOrdemServico;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string placa;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] arrayImagem;
        
        public EnviaFotoPanoramicaRequest() {
        }
        
        public EnviaFotoPanoramicaRequest(int idOrdemServico, string placa, byte[] arrayImagem) {
            this.idOrdemServico = idOrdemServico;
            this.placa = placa;
            this.arrayImagem = arrayImagem;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="RetornaFotoFilaOCRResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class RetornaFotoFilaOCRResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] RetornaFotoFilaOCRResult;
        
        public RetornaFotoFilaOCRResponse() {
        }
        
        public RetornaFotoFilaOCRResponse(byte[] RetornaFotoFilaOCRResult) {
            this.RetornaFotoFilaOCRResult = RetornaFotoFilaOCRResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="InsereFilaVeiculoManualResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class InsereFilaVeiculoManualResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public int InsereFilaVeiculoManualResult;
        
        public InsereFilaVeiculoManualResponse() {
        }
        
        public InsereFilaVeiculoManualResponse(int InsereFilaVeiculoManualResult) {
            this.InsereFilaVeiculoManualResult = InsereFilaVeiculoManualResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="InsereFilaVeiculoFotoMobileResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class InsereFilaVeiculoFotoMobileResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public int InsereFilaVeiculoFotoMobileResult;
        
        public InsereFilaVeiculoFotoMobileResponse() {
        }
        
        public InsereFilaVeiculoFotoMobileResponse(int InsereFilaVeiculoFotoMobileResult) {
            this.InsereFilaVeiculoFotoMobileResult = InsereFilaVeiculoFotoMobileResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="IncluirFilaVeiculoMovelResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class IncluirFilaVeiculoMovelResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public int IncluirFilaVeiculoMovelResult;
        
        public IncluirFilaVeiculoMovelResponse() {
        }
        
        public IncluirFilaVeiculoMovelResponse(int IncluirFilaVeiculoMovelResult) {
            this.IncluirFilaVeiculoMovelResult = IncluirFilaVeiculoMovelResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="InsereFilaVeiculoAutomaticaResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class InsereFilaVeiculoAutomaticaResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string InsereFilaVeiculoAutomaticaResult;
        
        public InsereFilaVeiculoAutomaticaResponse() {
        }
        
        public InsereFilaVeiculoAutomaticaResponse(string InsereFilaVeiculoAutomaticaResult) {
            this.InsereFilaVeiculoAutomaticaResult = InsereFilaVeiculoAutomaticaResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="IncluirFilaVeiculoAutomaticaV2Response", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class IncluirFilaVeiculoAutomaticaV2Response {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string IncluirFilaVeiculoAutomaticaV2Result;
        
        public IncluirFilaVeiculoAutomaticaV2Response() {
        }
        
        public IncluirFilaVeiculoAutomaticaV2Response(string IncluirFilaVeiculoAutomaticaV2Result) {
            this.IncluirFilaVeiculoAutomaticaV2Result = IncluirFilaVeiculoAutomaticaV2Result;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="IncluirFilaVeiculoAutomaticaV3Response", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class IncluirFilaVeiculoAutomaticaV3Response {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string IncluirFilaVeiculoAutomaticaV3Result;
        
        public IncluirFilaVeiculoAutomaticaV3Response() {
        }
        
        public IncluirFilaVeiculoAutomaticaV3Response(string IncluirFilaVeiculoAutomaticaV3Result) {
            this.IncluirFilaVeiculoAutomaticaV3Result = IncluirFilaVeiculoAutomaticaV3Result;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="IncluirFilaVeiculoAutomaticaV4Response", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class IncluirFilaVeiculoAutomaticaV4Response {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string IncluirFilaVeiculoAutomaticaV4Result;
        
        public IncluirFilaVeiculoAutomaticaV4Response() {
        }
        
        public IncluirFilaVeiculoAutomaticaV4Response(string IncluirFilaVeiculoAutomaticaV4Result) {
            this.IncluirFilaVeiculoAutomaticaV4Result = IncluirFilaVeiculoAutomaticaV4Result;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="IncluirFilaVeiculoAutomaticaV5Response", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class IncluirFilaVeiculoAutomaticaV5Response {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string IncluirFilaVeiculoAutomaticaV5Result;
        
        public IncluirFilaVeiculoAutomaticaV5Response() {
        }
        
        public IncluirFilaVeiculoAutomaticaV5Response(string IncluirFilaVeiculoAutomaticaV5Result) {
            this.IncluirFilaVeiculoAutomaticaV5Result = IncluirFilaVeiculoAutomaticaV5Result;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="IncluirFilaVeiculoAutomaticaV6Response", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class IncluirFilaVeiculoAutomaticaV6Response {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string IncluirFilaVeiculoAutomaticaV6Result;
        
        public IncluirFilaVeiculoAutomaticaV6Response() {
        }
        
        public IncluirFilaVeiculoAutomaticaV6Response(string IncluirFilaVeiculoAutomaticaV6Result) {
            this.IncluirFilaVeiculoAutomaticaV6Result = IncluirFilaVeiculoAutomaticaV6Result;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="EnviaFotoPanoramicaResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class EnviaFotoPanoramicaResponse {
        
        public EnviaFotoPanoramicaResponse() {
        }
    }
}
