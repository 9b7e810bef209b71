/*
 * Calls UtilWS through the SOAP client against a service loaded with fixture users, units,
 * biometrics, OCR queue entries and states. The tests cover login, unit lookup, saving and
 * deleting biometrics, the photo queue, and the request and email flow. Several calls write to the
 * service, so later reads in the same test depend on those writes.
 */
using System;
using System.IO;
using System.Linq;
using Ralreria.WebBrowser.UI;
using Xunit;

namespace Ralreria.Tests
{
    // Chamadas do UtilWS pelo cliente SOAP real contra a stand-in de stubs/WebService (subida por tests/run.sh).
    public class ServicoTests
    {
        /// <summary>
        /// xUnit builds a new instance per test, so each test gets its own client.
        /// </summary>
        private readonly UtilWS ws = new UtilWS();

        [Fact]
        public void Login_e_acesso_conferem_usuario_e_senha()
        {
            var login = ws.ConsultarLogin("ana", "123");
            Assert.Equal(1, login.Rows.Count);
            Assert.Equal("Ana Souza", login.Rows[0]["Nome"].ToString());
            // The service answers a wrong password with an empty table, not an exception as
            // LoginBO does.
            Assert.Equal(0, ws.ConsultarLogin("ana", "errada").Rows.Count);
            Assert.Equal(2, ws.ConsultarAcesso("bruno", "456"));
            // Wrong credentials give 0.
            Assert.Equal(0, ws.ConsultarAcesso("bruno", "123"));
            Assert.NotEmpty(ws.IncluirHorario(1));
        }

        [Fact]
        public void Unidade_por_rede_usuario_e_id()
        {
            Assert.Equal("Vistorias Centro Ltda", ws.ConsultaUnidadeNegocio(1, 10).RazaoSocial);
            Assert.Null(ws.ConsultaUnidadeNegocio(1, 20));
            Assert.Equal(2, ws.ConsultaUnidadeNegocioUsuario("3").IdUnidadeNegocio);
            var unidade = ws.ConsultaUnidadeNegocioIdUnidadeNegocio("1");
            Assert.Equal("SP", unidade.SiglaEstadoCliente);
            Assert.Equal(0, ws.ConsultaUnidadeNegocioIdUnidadeNegocio("99").IdUnidadeNegocio);
            Assert.Equal(1, ws.PopulaUnidade(10, 2, 2).Rows.Count);
            Assert.Equal("Camera 1", ws.ConsultaCanal(1).Rows[0]["Canal"].ToString());
        }

        [Fact]
        public void Biometria_gravada_e_achada_e_excluida()
        {
            Assert.True(ws.GravarBiometriaUsuario(2, 2, 3, "FIR-BRUNO-INDICADOR"));
            // After the same user, unit and side are written twice, only the later value is found
            // for TipoLado 2.
            Assert.True(ws.GravarBiometriaUsuario(2, 2, 3, "FIR-BRUNO-INDICADOR-2"));
            var lista = ws.ListaBiometriaUsuarioID(2).Select("TipoLado = '2'");
            Assert.Equal("FIR-BRUNO-INDICADOR-2", Assert.Single(lista)["ValorBiometrico"].ToString());
            // The IdUsuarioBiometria of that row leads back to the user's name.
            Assert.Equal("Bruno Lima", ws.ListarUsuarioID(int.Parse(lista[0]["IdUsuarioBiometria"].ToString())).Rows[0]["Nome"].ToString());
            Assert.Contains(ws.ListarBiometriaVistoriadorSISCSV_USUARIO(1, 0).Rows.Cast<System.Data.DataRow>(), r => r["ValorBiometria"].ToString() == "FIR-BRUNO-INDICADOR-2");
            Assert.Equal(2, ws.ConsultaBiometriaV2(2).Rows.Count);

            // The first delete succeeds; repeating it returns false because nothing is left, and
            // the count drops from 2 to 1.
            Assert.True(ws.ExcluirBiometria(2, 2, 3));
            Assert.False(ws.ExcluirBiometria(2, 2, 3));
            Assert.Equal(1, ws.ConsultaBiometria(2).Rows.Count);
        }

        [Fact]
        public void Fila_OCR_guarda_fotos_por_ordem_e_usuario()
        {
            // The returned id of the front photo is kept to remove it later.
            int frente = ws.InsereFilaVeiculoManual(9001, 2, "ABC1234", "FRENTE", 1, "Frente", new byte[] { 1, 2 });
            ws.InsereFilaVeiculoManual(9001, 2, "ABC1234", "TRASEIRA", 2, "Traseira", new byte[] { 3 });
            ws.InsereFilaVeiculoManual(9002, 2, "XYZ9876", "FRENTE", 1, "Frente", new byte[] { 4 });
            ws.InsereOrdemServicoxUsuario(3, 9002);
            ws.InsereOrdemServicoLiberacaoxUsuario(3, 9001);
            ws.InsereLaudoLiberacaoxUsuario(3, 9001);

            Assert.Equal(3, ws.PopulaFilaOCR("2").Rows.Count);
            // Filtering by user 3 keeps only order 9002, linked by InsereOrdemServicoxUsuario;
            // 9001, linked only by the release calls, is absent.
            Assert.Equal("9002", Assert.Single(ws.PopulaFilaOCRUsuario("2", 3).Rows.Cast<System.Data.DataRow>())["IdOrdemServico"].ToString());
            Assert.Equal(new byte[] { 1, 2 }, ws.RetornaFotoFilaOCR(9001));

            string nomes = null, tipos = null;
            // Photos come back in order, with names and types joined by '|', for example
            // "FRENTE|TRASEIRA" and "1|2".
            var fotos = ws.RetornaFotoUpload(9001, ref nomes, ref tipos);
            Assert.Equal(new[] { new byte[] { 1, 2 }, new byte[] { 3 } }, fotos);
            Assert.Equal("FRENTE|TRASEIRA", nomes);
            Assert.Equal("1|2", tipos);
            Assert.Equal(1, ws.ConsultaTipoFotoUpload(9001, 2));

            ws.RemoveFilaVeiculoFoto(frente);
            string restantes = null;
            // Once the front photo is removed, only TRASEIRA remains for order 9001.
            Assert.Single(ws.RetornaArrayFotoFilaOCR(9001, ref restantes));
            Assert.Equal("TRASEIRA", restantes);
        }

        [Fact]
        public void Solicitacao_email_estados_e_serial()
        {
            Assert.Equal(3, ws.CarregaEstado().Rows.Count);
            Assert.Equal(2, ws.CarregaCidade("SP").Rows.Count);

            // GravaSolicitacao and GravaSolicitacaoMaisEndereco take no arguments and use these
            // client properties.
            ws.IdUnidadeNegocio = 2;
            ws.Nome = "Carla Dias";
            ws.Email = "carla@exemplo.com.br";
            ws.MacAddres = "MAC-TESTE";
            ws.GravaSolicitacao();
            ws.GravaSolicitacaoMaisEndereco();
            Assert.True(ws.GravarMacAdres(2, "MAC-TESTE", "carla@exemplo.com.br"));
            // An unknown unit id makes GravarMacAdres return false.
            Assert.False(ws.GravarMacAdres(99, "MAC-TESTE", "carla@exemplo.com.br"));
            // No serial has been generated for this MAC yet, so the result is empty.
            Assert.Equal("", ws.RetornaSerialGerado("MAC-TESTE"));

            string caixa = Environment.GetEnvironmentVariable("RALRERIA_OUTBOX");
            Assert.True(ws.EnviaEmailWebBrowser("carla@exemplo.com.br", "Solicitação", "Corpo da mensagem"));
            // Files are ordered by numeric name so that "10" sorts after "9".
            string ultimo = Directory.GetFiles(caixa, "*.eml").OrderBy(f => int.Parse(Path.GetFileNameWithoutExtension(f))).Last();
            // The mail file holds To and Subject headers, a blank line and the body, all with CRLF
            // line endings.
            Assert.Equal("To: carla@exemplo.com.br\r\nSubject: Solicitação\r\n\r\nCorpo da mensagem", File.ReadAllText(ultimo));
        }
    }
}
