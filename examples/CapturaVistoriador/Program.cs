using System;
using Ralreria.WebBrowser.TO;
using Ralreria.WebBrowser.UI;
using Ralreria.WebBrowser.Util;

namespace Ralreria.Exemplos
{
    // Exemplo: abre o diálogo biométrico para a unidade e a ordem de serviço dadas e imprime validou.
    // Uso: CapturaVistoriador.exe [idUnidadeNegocio] [idOrdemServico]
    static class Program
    {
        [STAThread]
        static void Main(string[] args)
        {
            var unidade = new TOUnidadeNegocio { IdUnidadeNegocio = args.Length > 0 ? int.Parse(args[0]) : 1 };
            int idOrdemServico = args.Length > 1 ? int.Parse(args[1]) : 9100;

            // Sob o Mono, sem isso uma chamada SOAP na thread da interface pode travar até o timeout (ver tests/FormularioTests.cs).
            System.Windows.Forms.WindowsFormsSynchronizationContext.AutoInstall = false;
            var form = new frmCapturaVistoriador(unidade, idOrdemServico, eTipoVerificacao.LIBERACAO_LAUDO);
            form.ShowDialog();

            Console.WriteLine("validou: " + form.validou);
        }
    }
}
