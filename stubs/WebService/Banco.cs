// STAND-IN data store for the SOAP web service: tables kept in memory, seeded from dados.txt
// ([Tabela], then a header line of column names, then rows; fields separated by '|').
using System;
using System.Data;
using System.IO;
using System.Linq;

namespace Ralreria.Stubs.WebService
{
    public class Banco
    {
        private readonly DataSet dados = new DataSet("Dados");

        public Banco(string arquivo)
        {
            DataTable tabela = null;
            foreach (var linha in File.ReadAllLines(arquivo).Select(l => l.Trim()).Where(l => l != "" && !l.StartsWith("#")))
            {
                if (linha.StartsWith("["))
                    tabela = dados.Tables.Add(linha.Trim('[', ']'));
                else if (tabela.Columns.Count == 0)
                    foreach (var coluna in linha.Split('|'))
                        tabela.Columns.Add(coluna, typeof(string));
                else
                    tabela.Rows.Add(linha.Split('|'));
            }
        }

        public DataTable this[string tabela]
        {
            get { return dados.Tables[tabela]; }
        }

        /// <summary>Cópia das linhas de tabela que atendem ao filtro, com as colunas pedidas (ou todas).</summary>
        public DataTable Consulta(string tabela, Func<DataRow, bool> filtro, params string[] colunas)
        {
            var origem = dados.Tables[tabela];
            var resultado = new DataTable(tabela);
            var nomes = colunas.Length > 0 ? colunas : origem.Columns.Cast<DataColumn>().Select(c => c.ColumnName).ToArray();
            foreach (var nome in nomes)
                resultado.Columns.Add(nome, typeof(string));
            foreach (var linha in origem.Rows.Cast<DataRow>().Where(filtro))
                resultado.Rows.Add(nomes.Select(n => linha[n]).ToArray());
            return resultado;
        }

        /// <summary>Filtro das linhas cuja coluna, como texto, é igual ao valor.</summary>
        public static Func<DataRow, bool> Igual(string coluna, object valor)
        {
            return r => r[coluna].ToString() == Convert.ToString(valor);
        }

        public DataRow[] Linhas(string tabela, Func<DataRow, bool> filtro)
        {
            return dados.Tables[tabela].Rows.Cast<DataRow>().Where(filtro).ToArray();
        }

        /// <summary>Inclui uma linha e devolve o novo id (maior id da primeira coluna + 1).</summary>
        public int Inclui(string tabela, params object[] valores)
        {
            var origem = dados.Tables[tabela];
            int id = origem.Rows.Cast<DataRow>().Select(r => int.Parse(r[0].ToString())).DefaultIfEmpty(0).Max() + 1;
            origem.Rows.Add(new object[] { id.ToString() }.Concat(valores.Select(v => Convert.ToString(v))).ToArray());
            return id;
        }

        public int Remove(string tabela, Func<DataRow, bool> filtro)
        {
            var linhas = Linhas(tabela, filtro);
            foreach (var linha in linhas)
                dados.Tables[tabela].Rows.Remove(linha);
            return linhas.Length;
        }
    }
}
