/*
 * Runs the business objects through AcessoDados against a SQL Server database loaded with fixture
 * users, biometrics and business units. It covers the fingerprint lookup, the login check, and
 * reading and writing business units.
 */
using System;
using Ralreria.WebBrowser.BO;
using Ralreria.WebBrowser.DAL;
using Ralreria.WebBrowser.TO;
using Xunit;

namespace Ralreria.Tests
{
    // BOs do 003 pelos DAOs do 001 (procedures) contra a stand-in do SQL Server (stubs/SqlServer, subida por tests/run.sh).
    public class DadosTests
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so the static connection string is set again
        /// before every one. A pool size of 1 and a five-second timeout make connection problems
        /// fail fast.
        /// </summary>
        public DadosTests()
        {
            AcessoDados.connectionString = "Data Source=127.0.0.1,1433;Initial Catalog=SisRalreria;User ID=app_user;Password=x;Max Pool Size=1;Connect Timeout=5";
        }

        [Fact]
        public void Biometria_pela_digital_e_lista_completa()
        {
            var bo = new BiometriaBO();
            var ana = bo.Consultar_Usuario_X_Biometria("FIR-ANA-POLEGAR-DIREITO");
            Assert.Equal(new object[] { 1, 1, "Ana Souza" }, new object[] { ana.IdUsuario, ana.IdUnidadeNegocio, ana.Nome });
            // An unknown fingerprint yields an object with IdUsuario 0, not null.
            Assert.Equal(0, bo.Consultar_Usuario_X_Biometria("FIR-DESCONHECIDA").IdUsuario);
            var lista = bo.ConsultarUsuario_X_Biometria();
            Assert.Equal(3, lista.Count);
            Assert.Contains(lista, b => b.Nome == "Carla Dias" && b.IdUnidadeNegocio == 2 && b.ValorBiometrico == "FIR-CARLA-POLEGAR-DIREITO");
        }

        [Fact]
        public void Login_certo_passa_e_errado_lanca_a_mensagem_do_servidor()
        {
            var bo = new LoginBO();
            Assert.True(bo.Consultar(new TOLogin { Login = "ana", Senha = "123" }));
            // A wrong password throws a plain Exception whose message starts with the "Erro ao
            // incluir dados:" prefix followed by the server's text.
            var erro = Assert.Throws<Exception>(() => bo.Consultar(new TOLogin { Login = "ana", Senha = "errada" }));
            Assert.StartsWith("Erro ao incluir dados: Login ou senha inválidos.", erro.Message);
        }

        [Fact]
        public void Unidade_por_id_e_por_usuario_e_gravacao_do_MAC()
        {
            var bo = new UnidadeNegocioBO();
            var sul = bo.Consultar(2);
            Assert.Equal(new[] { "Vistorias Sul Ltda", "Vistoria Sul", "98765432000110", "32225555", "51" }, new[] { sul.RazaoSocial, sul.NomeFantasia, sul.CNPJ, sul.Telefone, sul.DDDTel });
            // A missing unit comes back as an object with id 0.
            Assert.Equal(0, bo.Consultar(99).IdUnidadeNegocio);
            // ConsultarUnidadeNegocio takes a user id: user 3 belongs to unit 2.
            Assert.Equal(2, bo.ConsultarUnidadeNegocio(3).IdUnidadeNegocio);
            Assert.True(bo.Gravar(new TOUnidadeNegocio { IdUnidadeNegocio = 1, MacAdress = "00AABBCCDDEE", Email = "centro@empresa.com.br" }));
        }
    }
}
