// STAND-IN for the SOAP web service: each operation reads and changes the tables of Banco.
// ConsultaSerialGerado stands for the licence server and always refuses (empty serial).
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.ServiceModel;
using Ralreria.SisUpdate.UI.ServiceReference1;
using Ralreria.WebBrowser.UI.wsService;
using static Ralreria.Stubs.WebService.Banco;

namespace Ralreria.Stubs.WebService
{
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single)]
    public class Servico : IServico, IGeral
    {
        public const string T = "http://tempuri.org/";
        private readonly Banco banco;
        private readonly string caixaSaida;

        public Servico(Banco banco, string caixaSaida)
        {
            this.banco = banco;
            this.caixaSaida = caixaSaida;
        }

        private DataTable Biometrias(int idUsuario, string valorBiometrico)
        {
            var usuario = banco.Linhas("Usuario", Igual("IdUsuario", idUsuario)).FirstOrDefault();
            var tabela = new DataTable("Biometria");
            foreach (var coluna in new[] { "Id", "IdUnidadeNegocio", "Nome", "IdUsuarioBiometria", "TipoLado", "TipoDedo", "ValorBiometrico" })
                tabela.Columns.Add(coluna, typeof(string));
            foreach (var b in banco.Linhas("Biometria", r => Igual("IdUsuario", idUsuario)(r) && (valorBiometrico == "" || Igual("ValorBiometria", valorBiometrico)(r))))
                tabela.Rows.Add(idUsuario.ToString(), usuario["IdUnidadeNegocio"], usuario["Nome"], b["IdUsuarioBiometria"], b["TipoLado"], b["TipoDedo"], b["ValorBiometria"]);
            return tabela;
        }

        public DataTable ConsultaBiometria(int idUsuario, string valorBiometrico) { return Biometrias(idUsuario, valorBiometrico ?? ""); }

        public DataTable ConsultaBiometriaV2(int idUsuario) { return Biometrias(idUsuario, ""); }

        public DataTable ListaBiometriaUsuarioID(int idUsuario) { return Biometrias(idUsuario, ""); }

        public bool GravarBiometriaUsuario(int idUsuario, int tipoLado, int tipoDedo, string valorBiometrico)
        {
            ExcluirBiometria(idUsuario, tipoLado, tipoDedo);
            banco.Inclui("Biometria", idUsuario, tipoLado, tipoDedo, valorBiometrico);
            return true;
        }

        public bool ExcluirBiometria(int idUsuario, int tipoLado, int tipoDedo)
        {
            return banco.Remove("Biometria", r => Igual("IdUsuario", idUsuario)(r) && Igual("TipoLado", tipoLado)(r) && Igual("TipoDedo", tipoDedo)(r)) > 0;
        }

        public DataTable ListarUsuarioID(int idUsuarioBiometria)
        {
            var ids = banco.Linhas("Biometria", Igual("IdUsuarioBiometria", idUsuarioBiometria)).Select(b => b["IdUsuario"].ToString()).ToList();
            var tabela = banco.Consulta("Usuario", r => ids.Contains(r["IdUsuario"].ToString()), "IdUsuario", "Nome");
            tabela.Columns["IdUsuario"].ColumnName = "idUsuario";
            return tabela;
        }

        public DataTable ListarBiometriaVistoriadorSISCSV_USUARIO(int idUnidadeNegocio, int idOrdemServico)
        {
            var tabela = new DataTable("BiometriaVistoriador");
            foreach (var coluna in new[] { "IdUsuario", "IdUsuarioBiometria", "Nome", "ValorBiometria" })
                tabela.Columns.Add(coluna, typeof(string));
            foreach (var u in banco.Linhas("Usuario", Igual("IdUnidadeNegocio", idUnidadeNegocio)))
                foreach (var b in banco.Linhas("Biometria", Igual("IdUsuario", u["IdUsuario"])))
                    tabela.Rows.Add(u["IdUsuario"], b["IdUsuarioBiometria"], u["Nome"], b["ValorBiometria"]);
            return tabela;
        }

        public InsereFilaVeiculoManualResponse InsereFilaVeiculoManual(InsereFilaVeiculoManualRequest request)
        {
            int id = banco.Inclui("FilaVeiculoFoto", request.idOrdemServico, request.IdUnidadeNegocio, request.placa, request.nmTipoFoto,
                request.tipoFoto, request.descricaoFoto, request.arrayImagem == null ? "" : Convert.ToBase64String(request.arrayImagem));
            return new InsereFilaVeiculoManualResponse(id);
        }

        private void OrdemServicoUsuario(int idUsuario, int idOrdemServico, string tipo)
        {
            banco.Inclui("OrdemServicoUsuario", idUsuario, idOrdemServico, tipo);
        }

        public void InsereOrdemServicoxUsuario(int idUsuario, int idOrdemServico) { OrdemServicoUsuario(idUsuario, idOrdemServico, "OS"); }

        public void InsereOrdemServicoLiberacaoxUsuario(int idUsuario, int idOrdemServico) { OrdemServicoUsuario(idUsuario, idOrdemServico, "LIBERACAO"); }

        public void InsereLiberacaoxUsuario(int idUsuario, int idLaudo) { OrdemServicoUsuario(idUsuario, idLaudo, "LAUDO"); }

        public void IncluirSolicitacao(int IdUnidadeNegocio, int IdUsuario, string Nome, string RG, string CPF, string cep, int idLogradouro, string endereco, string numero, string complemento, string bairro, int idCidade, string email, string macAddres)
        {
            banco.Inclui("Solicitacao", IdUnidadeNegocio, IdUsuario, Nome, RG, CPF, cep, idLogradouro, endereco, numero, complemento, bairro, idCidade, email, macAddres,
                "", "", "", "", "", "", "", "", "", "", "", "", "");
        }

        public void IncluirSolicitacaoMaisEndereco(int IdUnidadeNegocio, int IdUsuario, string Nome, string RG, string CPF, string cep, int idLogradouro, string endereco, string numero, string complemento, string bairro, int idCidade, string email, string macAddres, int idEnderecoCliente, int idCidadeCliente, string siglaEstadoCliente, string bairroCliente, string cepCliente, string complementoCliente, string numeroCliente, string dsEnderecoCliente, int idTipoLogradouroCliente, int idTipoEnderecoCliente, string numeroPortariaAno, string circunscricao, string apolice)
        {
            banco.Inclui("Solicitacao", IdUnidadeNegocio, IdUsuario, Nome, RG, CPF, cep, idLogradouro, endereco, numero, complemento, bairro, idCidade, email, macAddres,
                idEnderecoCliente, idCidadeCliente, siglaEstadoCliente, bairroCliente, cepCliente, complementoCliente, numeroCliente, dsEnderecoCliente,
                idTipoLogradouroCliente, idTipoEnderecoCliente, numeroPortariaAno, circunscricao, apolice);
        }

        public bool GravarMacAdres(int IdUnidadeNegocio, string MacAdress, string Email)
        {
            var unidades = banco.Linhas("UnidadeNegocio", Igual("IdUnidadeNegocio", IdUnidadeNegocio));
            foreach (var unidade in unidades)
            {
                unidade["MacAdress"] = MacAdress;
                unidade["Email"] = Email;
            }
            return unidades.Length > 0;
        }

        private static readonly string[] ColunasFila = { "IdFilaVeiculoFoto", "IdOrdemServico", "IdUnidadeNegocio", "Placa", "NmTipoFoto", "TipoFoto", "DescricaoFoto" };

        public DataTable ConsultaFilaOCRCautelar(string IdUnidadeNegocio)
        {
            return banco.Consulta("FilaVeiculoFoto", Igual("IdUnidadeNegocio", IdUnidadeNegocio), ColunasFila);
        }

        public DataTable ConsultaFilaOCRCautelarUsuario(string IdUnidadeNegocio, int IdUsuario)
        {
            var ordens = banco.Linhas("OrdemServicoUsuario", r => Igual("IdUsuario", IdUsuario)(r) && Igual("Tipo", "OS")(r)).Select(r => r["IdOrdemServico"].ToString()).ToList();
            return banco.Consulta("FilaVeiculoFoto", r => Igual("IdUnidadeNegocio", IdUnidadeNegocio)(r) && ordens.Contains(r["IdOrdemServico"].ToString()), ColunasFila);
        }

        private DataRow[] Fotos(int idOrdemServico)
        {
            return banco.Linhas("FilaVeiculoFoto", Igual("IdOrdemServico", idOrdemServico));
        }

        public RetornaFotoFilaOCRResponse RetornaFotoFilaOCR(RetornaFotoFilaOCRRequest request)
        {
            var foto = Fotos(request.idOrdemServico).FirstOrDefault();
            return new RetornaFotoFilaOCRResponse(foto == null ? null : Convert.FromBase64String(foto["Imagem"].ToString()));
        }

        public byte[][] RetornaArrayFotoFilaOCR(int idOrdemServico, ref string retorno)
        {
            var fotos = Fotos(idOrdemServico);
            retorno = string.Join("|", fotos.Select(f => f["NmTipoFoto"].ToString()));
            return fotos.Select(f => Convert.FromBase64String(f["Imagem"].ToString())).ToArray();
        }

        public byte[][] RetornaFotoUpload(int idOrdemServico, ref string retorno, ref string retornoTipoFoto)
        {
            var fotos = Fotos(idOrdemServico);
            retornoTipoFoto = string.Join("|", fotos.Select(f => f["TipoFoto"].ToString()));
            return RetornaArrayFotoFilaOCR(idOrdemServico, ref retorno);
        }

        public int ConsultaTipoFotoUpload(int idOrdemServico, int tipoFoto)
        {
            return Fotos(idOrdemServico).Count(Igual("TipoFoto", tipoFoto));
        }

        public void RemoveFilaVeiculoFoto(int idFilaVeiculoFoto)
        {
            banco.Remove("FilaVeiculoFoto", Igual("IdFilaVeiculoFoto", idFilaVeiculoFoto));
        }

        public DataTable ConsultaUnidadeNegocio(int idUnidadeNegocio, int idRedeParametro)
        {
            return banco.Consulta("UnidadeNegocio", r => Igual("IdUnidadeNegocio", idUnidadeNegocio)(r) && Igual("IdRedeParametro", idRedeParametro)(r));
        }

        public DataTable ConsultaUnidadeNegocioUsuario(string idUsuario)
        {
            var unidades = banco.Linhas("Usuario", Igual("IdUsuario", idUsuario)).Select(u => u["IdUnidadeNegocio"].ToString()).ToList();
            return banco.Consulta("UnidadeNegocio", r => unidades.Contains(r["IdUnidadeNegocio"].ToString()));
        }

        public DataTable ConsultaUnidadeNegocioIdUnidadeNegocio(string idUnidadeNegocio)
        {
            return banco.Consulta("UnidadeNegocio", Igual("IdUnidadeNegocio", idUnidadeNegocio));
        }

        public DataTable ConsultarLogin(string login, string senha)
        {
            return banco.Consulta("Usuario", r => Igual("Login", login)(r) && Igual("Senha", senha)(r), "IdUsuario", "IdUnidadeNegocio", "IdRedeParametro", "Nome", "TipoUsuario");
        }

        public int ConsultarAcesso(string login, string senha)
        {
            var usuario = banco.Linhas("Usuario", r => Igual("Login", login)(r) && Igual("Senha", senha)(r)).FirstOrDefault();
            return usuario == null ? 0 : int.Parse(usuario["IdUsuario"].ToString());
        }

        public DataTable Listar_X_Usuario(int idRedeParametro, int idUsuario, int tipoUsuario)
        {
            // TipoUsuario 1 vê todas as unidades da rede; os demais, só a própria.
            var proprias = banco.Linhas("Usuario", Igual("IdUsuario", idUsuario)).Select(u => u["IdUnidadeNegocio"].ToString()).ToList();
            return banco.Consulta("UnidadeNegocio", r => Igual("IdRedeParametro", idRedeParametro)(r) && (tipoUsuario == 1 || proprias.Contains(r["IdUnidadeNegocio"].ToString())),
                "IdUnidadeNegocio", "RazaoSocial", "NomeFantasia");
        }

        public string ConsultaSerialGerado(string macAddress)
        {
            return string.Empty;
        }

        public bool SendEmail(string EmailTo, string EmailAssunto, string EmailCorpo)
        {
            int id = banco.Inclui("Email", EmailTo, EmailAssunto, EmailCorpo);
            Directory.CreateDirectory(caixaSaida);
            File.WriteAllText(Path.Combine(caixaSaida, id + ".eml"), "To: " + EmailTo + "\r\nSubject: " + EmailAssunto + "\r\n\r\n" + EmailCorpo);
            return true;
        }

        public DataTable ConsultaCanal(int idUnidadeNegocio)
        {
            return banco.Consulta("Canal", Igual("IdUnidadeNegocio", idUnidadeNegocio));
        }

        public string IncluirHorario(int idUsuario)
        {
            string agora = DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss");
            banco.Inclui("Horario", idUsuario, agora);
            return agora;
        }

        public DataTable ConsultarUpdate() { return banco.Consulta("Versao", Igual("Software", "UPDATE")); }

        public DataTable ConsultarVersaoCautelar() { return banco.Consulta("Versao", Igual("Software", "CAUTELAR")); }

        public DataTable DataTableEstados() { return banco.Consulta("Estado", r => true); }

        public DataTable DataTableMunicipioSigla(string sigla) { return banco.Consulta("Municipio", Igual("SiglaEstado", sigla)); }
    }
}
