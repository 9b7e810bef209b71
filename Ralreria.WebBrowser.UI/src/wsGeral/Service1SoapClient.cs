namespace Ralreria.WebBrowser.UI.wsGeral {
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
        public System.Data.DataTable DataTableEstados() {
            return base.Channel.DataTableEstados();
        }
        
        /// <remarks/>
        public System.Data.DataTable DataTableCategoria() {
            return base.Channel.DataTableCategoria();
        }
        
        /// <remarks/>
        public System.Data.DataTable DataTableCombustivel() {
            return base.Channel.DataTableCombustivel();
        }
        
        /// <remarks/>
        public System.Data.DataTable DataTableCor() {
            return base.Channel.DataTableCor();
        }
        
        /// <remarks/>
        public System.Data.DataTable DataTableFabricante() {
            return base.Channel.DataTableFabricante();
        }
        
        /// <remarks/>
        public System.Data.DataTable DataTableModelo(int idFabricante) {
            return base.Channel.DataTableModelo(idFabricante);
        }
        
        /// <remarks/>
        public System.Data.DataTable DataTableFabricanteModelo(int idModelo) {
            return base.Channel.DataTableFabricanteModelo(idModelo);
        }
        
        /// <remarks/>
        public System.Data.DataTable DataTableEspecie() {
            return base.Channel.DataTableEspecie();
        }
        
        /// <remarks/>
        public System.Data.DataTable DataTableMunicipio() {
            return base.Channel.DataTableMunicipio();
        }
        
        /// <remarks/>
        public System.Data.DataTable DataTableMunicipioSigla(string sigla) {
            return base.Channel.DataTableMunicipioSigla(sigla);
        }
        
        /// <remarks/>
        public string StringNomeMunicipio(int IdMunicipio) {
            return base.Channel.StringNomeMunicipio(IdMunicipio);
        }
        
        /// <remarks/>
        public System.Data.DataTable DataTableTipoVeiculo() {
            return base.Channel.DataTableTipoVeiculo();
        }
        
        /// <remarks/>
        public System.Data.DataTable DataTableCep(string cep) {
            return base.Channel.DataTableCep(cep);
        }
    }
}
