namespace Ralreria.WebBrowser.UI.wsGeral {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://tempuri.org/", ConfigurationName="wsGeral.Service1Soap")]
    public interface Service1Soap {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/DataTableEstados", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Data.DataTable DataTableEstados();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/DataTableCategoria", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Data.DataTable DataTableCategoria();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/DataTableCombustivel", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Data.DataTable DataTableCombustivel();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/DataTableCor", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Data.DataTable DataTableCor();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/DataTableFabricante", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Data.DataTable DataTableFabricante();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/DataTableModelo", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Data.DataTable DataTableModelo(int idFabricante);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/DataTableFabricanteModelo", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Data.DataTable DataTableFabricanteModelo(int idModelo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/DataTableEspecie", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Data.DataTable DataTableEspecie();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/DataTableMunicipio", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Data.DataTable DataTableMunicipio();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/DataTableMunicipioSigla", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Data.DataTable DataTableMunicipioSigla(string sigla);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/StringNomeMunicipio", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string StringNomeMunicipio(int IdMunicipio);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/DataTableTipoVeiculo", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Data.DataTable DataTableTipoVeiculo();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/DataTableCep", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Data.DataTable DataTableCep(string cep);
    }
}
