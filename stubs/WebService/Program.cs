// STAND-IN for the SOAP web service: hosts Servico on http://127.0.0.1:<porta>/wsService.asmx
// and /wsGeral.asmx (basicHttpBinding). Arguments: [porta] [pasta da caixa de saída].
using System;
using System.IO;
using System.ServiceModel;
using System.Threading;

namespace Ralreria.Stubs.WebService
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            string porta = args.Length > 0 ? args[0] : "8733";
            string pasta = AppDomain.CurrentDomain.BaseDirectory;
            string caixaSaida = args.Length > 1 ? args[1] : Path.Combine(pasta, "outbox");
            var servico = new Servico(new Banco(Path.Combine(pasta, "dados.txt")), caixaSaida);
            var host = new ServiceHost(servico, new Uri("http://127.0.0.1:" + porta + "/"));
            host.AddServiceEndpoint(typeof(IServico), new BasicHttpBinding { MaxReceivedMessageSize = 67108864 }, "wsService.asmx");
            host.AddServiceEndpoint(typeof(IGeral), new BasicHttpBinding { MaxReceivedMessageSize = 67108864 }, "wsGeral.asmx");
            host.Open();
            Console.WriteLine("Serviço SOAP em http://127.0.0.1:" + porta + "/ (caixa de saída: " + caixaSaida + ")");
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
