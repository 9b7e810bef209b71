/*
 * Runs the login stored procedure with the given login and password and reports the call as
 * succeeded.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Ralreria.WebBrowser.TO;
using Ralreria.WebBrowser.DAL;

namespace Ralreria.WebBrowser.DAL
{
    public class LoginDAO
    {
        public Boolean Consultar(TOLogin toLogin)
        {
            SqlConnection cn = AcessoDados.Conectar();
            try
            {
                SqlCommand cmd = new SqlCommand();
                cmd.CommandText = "SP_C_Login";
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.Add("@Login", SqlDbType.VarChar).Value = toLogin.Login;
                cmd.Parameters.Add("@Senha", SqlDbType.VarChar).Value = toLogin.Senha;
                cmd.Connection = cn;
                // Any rows or return value from SP_C_Login are discarded; only whether the call
                // throws matters.
                cmd.ExecuteNonQuery();
            }
            catch (SqlException ex)
            {
                throw new Exception("Erro ao incluir dados: " + ex.Message);
            }
            catch (Exception ex)
            {
                throw new Exception("Erro ao acessar dados: " + ex.Message);
            }
            finally
            {
                AcessoDados.Desconectar(cn);
            }
            // Reached only when no exception occurred, so the method returns true or throws, never
            // false.
            return true;
        }
    }
}
