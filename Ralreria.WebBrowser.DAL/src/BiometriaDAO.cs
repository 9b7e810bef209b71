/*
 * Reads users' biometric records through stored procedures and turns each result row into a
 * TOBiometria. Each lookup opens a connection with AcessoDados.Conectar, runs its procedure, fills
 * a DataSet through RetornarDataSet, maps rows with AtribuirValores and closes the connection in
 * finally. Errors are rethrown as a plain Exception with a Portuguese prefix.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using Ralreria.WebBrowser.TO;
using Ralreria.WebBrowser.DAL;

namespace Ralreria.WebBrowser.DAL
{
    public class BiometriaDAO
    {
        public TOBiometria Consultar_Usuario_X_Biometria(string digitalUsuario)
        {
            SqlConnection cn = AcessoDados.Conectar();
            TOBiometria tobiometria = new TOBiometria();

            try
            {
                SqlCommand cmd = new SqlCommand();
                
                cmd.CommandText = "SP_C_UsuarioBiometria";
                cmd.Parameters.Add("@valorBiometrico", SqlDbType.VarChar).Value = digitalUsuario;

                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Connection = cn;
                // The procedure runs once here, and again when RetornarDataSet fills the DataSet
                // from the same command.
                cmd.ExecuteNonQuery();
                DataSet ds = RetornarDataSet(cmd);

                // No match yields a new TOBiometria with default values rather than null; the
                // early return still passes through finally, so the connection is closed.
                if (ds.Tables[0].Rows.Count == 0)
                    return tobiometria;

                tobiometria = AtribuirValores(ds.Tables[0].Rows[0]);
            }
            catch (SqlException ex)
            {
                throw new Exception("Erro ao incluir dados: " + ex.Message);
            }
            catch (Exception ex)
            {
                // Errors already wrapped by RetornarDataSet are wrapped again here, giving
                // messages such as "Erro ao acessar dados: Erro ao consultar dados: ...".
                throw new Exception("Erro ao acessar dados: " + ex.Message);
            }
            finally
            {
                AcessoDados.Desconectar(cn);
            }
            return tobiometria;
        }

        public List<TOBiometria> Consultar_Usuario_X_Biometria()
        {
            SqlConnection cn = AcessoDados.Conectar();
            List<TOBiometria> listaBiometria = new List<TOBiometria>();

            try
            {
                SqlCommand cmd = new SqlCommand();
                cmd.CommandText = "Ralreria.SP_S_UsuarioBiometria";
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Connection = cn;
                cmd.ExecuteNonQuery();
                DataSet ds = RetornarDataSet(cmd);

                // Every row becomes one list entry; with no rows the caller gets an empty list,
                // not null.
                foreach (DataRow dr in ds.Tables[0].Rows)
                    listaBiometria.Add(AtribuirValores(dr));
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
            return listaBiometria;
        }

        public DataSet RetornarDataSet(SqlCommand cmd)
        {
            // This local connection is never opened nor handed to the adapter, so the Desconectar
            // in finally finds it Closed and does nothing.
            SqlConnection cn = new SqlConnection();

            try
            {
                SqlDataAdapter da = new SqlDataAdapter();
                DataSet ds = new DataSet();
                da.SelectCommand = cmd;
                // Fill runs cmd on the command's own connection; since callers pass it open, Fill
                // leaves it open for their finally to close.
                da.Fill(ds);

                return ds;

            }
            catch (SqlException ex)
            {
                throw new Exception("Erro ao consultar dados: " + ex.Message);
            }
            catch (Exception ex)
            {
                throw new Exception("Erro ao acessar dados: " + ex.Message);
            }
            finally
            {
                AcessoDados.Desconectar(cn);
            }
        }

        TOBiometria AtribuirValores(DataRow dr)
        {
            // DBNull columns map to 0 or an empty string, e.g. a row whose Nome is NULL gives Nome
            // ""; a column absent from the result makes the row indexer throw.
            return new TOBiometria()
            {
                IdUsuario = Convert.IsDBNull(dr["Id"]) ? 0 : Convert.ToInt32(dr["Id"]),
                IdUnidadeNegocio = Convert.IsDBNull(dr["IdUnidadeNegocio"]) ? 0 : Convert.ToInt32(dr["IdUnidadeNegocio"]),
                ValorBiometrico = Convert.IsDBNull(dr["ValorBiometrico"]) ? string.Empty : dr["ValorBiometrico"].ToString(),
                Nome = Convert.IsDBNull(dr["Nome"]) ? string.Empty : dr["Nome"].ToString()
            };
        }
    }
}
