/*
 * Drives two WinForms forms through their controls while they run modally. A timer pumped inside
 * the dialog loop records the text of every message box and closes it. The license-request test
 * fills fields and clicks buttons. It expects three messages in order, one new mail file in the
 * outbox folder, and license status 5 afterwards. The capture test places a fingerprint in a file
 * named by NBIOBSP_FINGER and reads the form's validou flag.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Ralreria.WebBrowser.BO;
using Ralreria.WebBrowser.TO;
using Ralreria.WebBrowser.UI;
using Ralreria.WebBrowser.Util;
using Xunit;

namespace Ralreria.Tests
{
    // Abre os formulários sob xvfb-run contra a stand-in SOAP; um Timer fecha as caixas de mensagem (MessageBoxForm do Mono) e anota seus textos.
    public class FormularioTests
    {
        // Sob o Mono, com o contexto de sincronização do WinForms instalado, o HttpWebRequest pode postar a continuação
        // de uma chamada SOAP à própria thread da interface, que está parada esperando a resposta (trava até o timeout).
        static FormularioTests() { WindowsFormsSynchronizationContext.AutoInstall = false; }

        /// <summary>
        /// Shows form modally and returns the collected message texts. Every 200 ms the WinForms
        /// timer reads and closes each open Mono MessageBoxForm, then closes form when fecharQuando
        /// accepts the texts or the form has hidden itself. Message boxes opened by clicks in
        /// aoMostrar are modal, so the timer ticks inside their loop and closes them, letting
        /// aoMostrar continue.
        /// </summary>
        private static List<string> Mostrar(Form form, Action<Form> aoMostrar, Func<List<string>, bool> fecharQuando)
        {
            var textos = new List<string>();
            bool mostrado = false;
            var timer = new Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                foreach (var caixa in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
                {
                    // The text is read through reflection from the private msgbox_text field of
                    // Mono's MessageBoxForm.
                    textos.Add((string)caixa.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(caixa));
                    caixa.Close();
                }
                // The form is invisible before Shown, so the hidden-form check is ignored until
                // mostrado is set.
                if (fecharQuando(textos) || mostrado && !form.Visible)
                    form.Close();
            };
            // Running aoMostrar on Shown guarantees the controls exist and the dialog loop is
            // already pumping the timer.
            form.Shown += (s, e) => { mostrado = true; aoMostrar(form); };
            timer.Start();
            form.ShowDialog();
            timer.Dispose();
            return textos;
        }

        [Fact]
        public void PrimeiroAcesso_solicita_com_mail_e_recusa_serial_errado()
        {
            // The outbox folder comes from RALRERIA_OUTBOX, and inicio limits the search to mail
            // written during this test.
            string caixa = Environment.GetEnvironmentVariable("RALRERIA_OUTBOX");
            DateTime inicio = DateTime.UtcNow;
            int estados = 0, cidades = 0;
            var form = new frmPrimeiroAcesso();

            var textos = Mostrar(form, f =>
            {
                estados = ((ComboBox)f.Controls["cboEstado"]).Items.Count;
                cidades = ((ComboBox)f.Controls["cboCidade"]).Items.Count;
                f.Controls["txtCodigoUnidade"].Text = "1";
                f.Controls["txtNome"].Text = "Ana Souza";
                // "ana@exemplo" has no dot in its domain, so the first click should yield "E-mail
                // inválido!".
                f.Controls["txtEmail"].Text = "ana@exemplo";
                ((Button)f.Controls["btnSolicitar"]).PerformClick();
                f.Controls["txtEmail"].Text = "ana@exemplo.com.br";
                ((Button)f.Controls["btnSolicitar"]).PerformClick();
                f.Controls["txtSerial"].Text = "SERIAL-ERRADO";
                ((Button)f.Controls["btnValidar"]).PerformClick();
            }, t => t.Count >= 3);

            Assert.Equal(3, estados);
            Assert.Equal(2, cidades);
            Assert.Equal(new[] { "E-mail inválido!", "Solicitação enviada com sucesso! Aguarde o serial no e-mail informado.", "Serial inválido!" }, textos);
            string mail = Assert.Single(Directory.GetFiles(caixa), a => File.GetLastWriteTimeUtc(a) >= inicio);
            Assert.Contains("Vistorias Centro Ltda", File.ReadAllText(mail));
            // After the request, the startup path reports status 5, the same code LicencaTests
            // expects after GravaMacAdress.
            Assert.Equal(5, new ChaveLicensaBO().VerificaStatus(Application.StartupPath, new CriptografiaBO().Criptografar()).CodigoPagina);
        }

        private static bool Verifica(string dedo)
        {
            string arquivo = Path.Combine(LicencaTests.PastaNova(), "dedo.txt");
            File.WriteAllText(arquivo, dedo);
            Environment.SetEnvironmentVariable("NBIOBSP_FINGER", arquivo);
            // Verification runs for unit 1, service order 9100, in laudo release mode.
            var form = new frmCapturaVistoriador(new TOUnidadeNegocio { IdUnidadeNegocio = 1 }, 9100, eTipoVerificacao.LIBERACAO_LAUDO);
            Mostrar(form, f => { }, t => t.Contains("Biometria não identificada ou usuário não tem permissão!"));
            // The variable is cleared so later tests do not read this fingerprint.
            Environment.SetEnvironmentVariable("NBIOBSP_FINGER", null);
            return form.validou;
        }

        [Fact]
        public void Captura_identifica_vistoriador_da_unidade_e_recusa_digital_desconhecida()
        {
            Assert.True(Verifica("FIR-ANA-POLEGAR-DIREITO"));
            // Carla's fingerprint belongs to unit 2, so it is refused for unit 1.
            Assert.False(Verifica("FIR-CARLA-POLEGAR-DIREITO"));
        }
    }
}
