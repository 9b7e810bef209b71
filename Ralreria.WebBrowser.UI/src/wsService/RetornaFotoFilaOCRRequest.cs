/*
 * Defines the message contract for the RetornaFotoFilaOCR service request. The message carries a
 * single order id, wrapped in an element named after that operation.
 */
namespace Ralreria.WebBrowser.UI.wsService {
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    [global::System.ServiceModel.MessageContractAttribute(WrapperName="RetornaFotoFilaOCR", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class RetornaFotoFilaOCRRequest {
        
        /// <summary>
        /// Order=0 places the id first in the wrapped body. The parameterless constructor below
        /// leaves it at 0.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public int idOrdemServico;
        
        public RetornaFotoFilaOCRRequest() {
        }
        
        public RetornaFotoFilaOCRRequest(int idOrdemServico) {
            this.idOrdemServico = idOrdemServico;
        }
    }
}
