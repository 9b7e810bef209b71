/*
 * Hands the data-access classes opened SQL Server connections built from one shared static
 * connection string; each caller closes its own connection through Desconectar.
 */
using System.Data;
using System.Data.SqlClient;

namespace Ralreria.WebBrowser.DAL
{
    public static class AcessoDados
    {
        public static string connectionString = "Data Source=db-server.example;Initial Catalog=SisRalreria;User ID=app_user;Password=<password>";

        public static SqlConnection Conectar()
        {
            SqlConnection cnn = new SqlConnection(connectionString);

            if (cnn.State == ConnectionState.Closed)
                cnn.Open();

            return cnn;

        }

        public static void Desconectar(SqlConnection cn)
        {
            // A connection already Closed is skipped, so calling this twice is harmless.
            if (cn.State == ConnectionState.Open)
                cn.Close();
        }


    }
}
