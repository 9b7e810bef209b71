/*
 * Exercises the web browser's business objects on their own. It covers the DES round trip and the
 * MAC serial check, composing the license-request email, the user query, and the email format
 * check.
 */
using Ralreria.WebBrowser.BO;
using Ralreria.WebBrowser.Servico;
using Ralreria.WebBrowser.TO;
using Xunit;

namespace Ralreria.Tests
{
    public class BOTests
    {
        [Fact]
        public void Criptografia_DES_volta_ao_texto_e_valida_serial_pelo_MAC()
        {
            var cripto = new CriptografiaBO();
            string cifrado = cripto.Criptografar("texto qualquer");
            Assert.NotEqual("texto qualquer", cifrado);
            // Plus signs are turned into spaces before decrypting, so Descriptografar is expected
            // to accept ciphertext in that form and still return the text.
            Assert.Equal("texto qualquer", cripto.Descriptografar(cifrado.Replace("+", " ")));

            // The parameterless overload builds a TO whose NomeSecao is the encrypted "WEBBROWSER"
            // and whose NomeMacAdress contains no '='.
            var toCriptografia = cripto.Criptografar();
            Assert.Equal(cripto.Criptografar("WEBBROWSER"), toCriptografia.NomeSecao);
            Assert.DoesNotContain("=", toCriptografia.NomeMacAdress);
            // A key whose MAC value differs from the encrypted one is rejected.
            Assert.False(cripto.ValidaSerial(new TOChave { ValorMacAdress = "OUTRO" }, toCriptografia));
        }

        [Fact]
        public void Email_da_solicitacao_leva_unidade_usuario_e_MAC()
        {
            var unidade = new TOUnidadeNegocio { IdUnidadeNegocio = 7 };
            // Every string property is set to its own name plus "!", so each body line shows which
            // property fed it; for example, RazaoSocial gives "Razão Social: RazaoSocial!".
            foreach (var p in typeof(TOUnidadeNegocio).GetProperties())
                if (p.PropertyType == typeof(string)) p.SetValue(unidade, p.Name + "!");

            var email = new EmailBO().MontarEmail(unidade, "00AABB");
            Assert.Equal("(Solicitação) Chave de Licença", email.EmailAssunto);
            Assert.Contains("*Código da Unidade: <b>7</b>", email.EmailCorpo);
            Assert.Contains("Razão Social: RazaoSocial!", email.EmailCorpo);
            Assert.Contains("Email do solicitante: Email!", email.EmailCorpo);
            Assert.Contains("*Info Secreta: <b>00AABB</b>", email.EmailCorpo);

            // A null Circunscricao makes MontarEmail throw NullReferenceException, and the test
            // pins that behaviour.
            unidade.Circunscricao = null;
            Assert.Throws<System.NullReferenceException>(() => new EmailBO().MontarEmail(unidade, "x"));
        }

        [Fact]
        public void Consulta_de_usuario_devolve_o_usuario_recebido()
        {
            var usuario = new UsuarioBO();
            // Consultar hands back the very instance it was given, not a copy.
            Assert.Same(usuario, new UsuarioBO().Consultar(usuario));
        }

        [Fact]
        public void Valida_formato_de_email()
        {
            var bo = new EmailBO();
            Assert.True(bo.IsValidEmail("ana.souza@empresa.com.br"));
            // A domain without a dot is rejected, and so is a space in the local part.
            Assert.False(bo.IsValidEmail("ana@empresa"));
            Assert.False(bo.IsValidEmail("ana souza@empresa.com"));
        }
    }
}
