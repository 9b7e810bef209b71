namespace Ralreria.SisUpdate.UI.ServiceReference1 {
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="InsereFilaVeiculoManual", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class InsereFilaVeiculoManualRequest {
        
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
        
        public InsereFilaVeiculoManualRequest() {
        }
        
        public InsereFilaVeiculoManualRequest(int idOrdemServico, int IdUnidadeNegocio, string placa, string nmTipoFoto, int tipoFoto, string descricaoFoto, byte[] arrayImagem) {
            this.idOrdemServico = idOrdemServico;
            this.IdUnidadeNegocio = IdUnidadeNegocio;
            this.placa = placa;
            this.nmTipoFoto = nmTipoFoto;
            this.tipoFoto = tipoFoto;
            this.descricaoFoto = descricaoFoto;
            this.arrayImagem = arrayImagem;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="IncluirFilaVeiculoMovel", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class IncluirFilaVeiculoMovelRequest {
        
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
        
        public IncluirFilaVeiculoMovelRequest() {
        }
        
        public IncluirFilaVeiculoMovelRequest(int idOrdemServico, int IdUnidadeNegocio, string placa, string nmTipoFoto, int tipoFoto, string descricaoFoto, byte[] arrayImagem, string latitude, string longitude) {
            this.idOrdemServico = idOrdemServico;
            this.IdUnidadeNegocio = IdUnidadeNegocio;
            this.placa = placa;
            this.nmTipoFoto = nmTipoFoto;
            this.tipoFoto = tipoFoto;
            this.descricaoFoto = descricaoFoto;
            this.arrayImagem = arrayImagem;
            this.latitude = latitude;
            this.longitude = longitude;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="InsereFilaVeiculoAutomatica", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class InsereFilaVeiculoAutomaticaRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public int idRedeParametro;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public int idUnidadeNegocio;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public string placa;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] arrayImagem;
        
        public InsereFilaVeiculoAutomaticaRequest() {
        }
        
        public InsereFilaVeiculoAutomaticaRequest(int idRedeParametro, int idUnidadeNegocio, string placa, byte[] arrayImagem) {
            this.idRedeParametro = idRedeParametro;
            this.idUnidadeNegocio = idUnidadeNegocio;
            this.placa = placa;
            this.arrayImagem = arrayImagem;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="IncluirFilaVeiculoAutomaticaV2", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class IncluirFilaVeiculoAutomaticaV2Request {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public int idRedeParametro;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public int idUnidadeNegocio;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public string placa;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] arrayImagem;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=4)]
        public string panoramica;
        
        public IncluirFilaVeiculoAutomaticaV2Request() {
        }
        
        public IncluirFilaVeiculoAutomaticaV2Request(int idRedeParametro, int idUnidadeNegocio, string placa, byte[] arrayImagem, string panoramica) {
            this.idRedeParametro = idRedeParametro;
            this.idUnidadeNegocio = idUnidadeNegocio;
            this.placa = placa;
            this.arrayImagem = arrayImagem;
            this.panoramica = panoramica;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="IncluirFilaVeiculoAutomaticaV5", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class IncluirFilaVeiculoAutomaticaV5Request {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public int idRedeParametro;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public int idUnidadeNegocio;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public string placa;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] arrayImagem;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=4)]
        public string panoramica;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=5)]
        public System.DateTime dataHoraLocal;
        
        public IncluirFilaVeiculoAutomaticaV5Request() {
        }
        
        public IncluirFilaVeiculoAutomaticaV5Request(int idRedeParametro, int idUnidadeNegocio, string placa, byte[] arrayImagem, string panoramica, System.DateTime dataHoraLocal) {
            this.idRedeParametro = idRedeParametro;
            this.idUnidadeNegocio = idUnidadeNegocio;
            this.placa = placa;
            this.arrayImagem = arrayImagem;
            this.panoramica = panoramica;
            this.dataHoraLocal = dataHoraLocal;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="IncluirFilaVeiculoAutomaticaV4", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class IncluirFilaVeiculoAutomaticaV4Request {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public int idRedeParametro;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public int idUnidadeNegocio;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public string placa;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] arrayImagem;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=4)]
        public string panoramica;
        
        public IncluirFilaVeiculoAutomaticaV4Request() {
        }
        
        public IncluirFilaVeiculoAutomaticaV4Request(int idRedeParametro, int idUnidadeNegocio, string placa, byte[] arrayImagem, string panoramica) {
            this.idRedeParametro = idRedeParametro;
            this.idUnidadeNegocio = idUnidadeNegocio;
            this.placa = placa;
            this.arrayImagem = arrayImagem;
            this.panoramica = panoramica;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="IncluirFilaVeiculoAutomaticaV3", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class IncluirFilaVeiculoAutomaticaV3Request {
        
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
        
        public IncluirFilaVeiculoAutomaticaV3Request() {
        }
        
        public IncluirFilaVeiculoAutomaticaV3Request(int idRedeParametro, int idUnidadeNegocio, int idUsuario, string placa, byte[] arrayImagem, string panoramica, int idMotivo) {
            this.idRedeParametro = idRedeParametro;
            this.idUnidadeNegocio = idUnidadeNegocio;
            this.idUsuario = idUsuario;
            this.placa = placa;
            this.arrayImagem = arrayImagem;
            this.panoramica = panoramica;
            this.idMotivo = idMotivo;
        }
    }
}
