/*
 * Stores and reads business-unit records through stored procedures. Gravar sends a unit's ids, MAC
 * address and e-mail to an insert procedure; Consultar and ConsultarUnidadeNegocio look a unit up
 * by its own id or by a user id, fill a DataSet through RetornarDataSet and map the first row with
 * AtribuirValores. Each method opens its connection with AcessoDados.Conectar, closes it in
 * finally, and rethrows any error as a plain Exception with a Portuguese prefix.
 */
using System;

using System.Data;
using System.Data.SqlClient;
using Ralreria.WebBrowser.TO;
using Ralreria.WebBrowser.DAL;

namespace Ralreria.WebBrowser.DAL
{
    public class UnidadeNegocioDAO
    {
        public bool Gravar(TOUnidadeNegocio toUnidadeNegocio)
        {
            SqlConnection cn = AcessoDados.Conectar();
            bool retorno = false;
            try
            {
                SqlCommand cmd = new SqlCommand();
                cmd.CommandText = "SP_I_UnidadeNegocio_X_MacAdress";
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.Add("@IdUnidadeNegocioMacAdress", SqlDbType.Int).Value = toUnidadeNegocio.IdUnidadeNegocioMacAdress;
                cmd.Parameters.Add("@IdUnidadeNegocio", SqlDbType.Int).Value = toUnidadeNegocio.IdUnidadeNegocio;
                cmd.Parameters.Add("@MacAdress", SqlDbType.VarChar).Value = toUnidadeNegocio.MacAdress;
                cmd.Parameters.Add("@Email", SqlDbType.VarChar).Value = toUnidadeNegocio.Email;
                cmd.Connection = cn;
                cmd.ExecuteNonQuery();
                // retorno turns true only after the procedure runs; a failure throws from the
                // catch blocks, so the method returns true or throws.
                retorno = true;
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
            return retorno;
        }

        public void GravarArquivoIni()
        {
            
        }

        public TOUnidadeNegocio Consultar(int IdUnidadeNegocio)
        {
            SqlConnection cn = AcessoDados.Conectar();
            TOUnidadeNegocio toUnidadeNegocio;

            try
            {
                toUnidadeNegocio = new TOUnidadeNegocio();
                SqlCommand cmd = new SqlCommand();
                cmd.CommandText = "SP_C_UnidadeNegocio";
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.Add("@id", SqlDbType.Int).Value = IdUnidadeNegocio;

                cmd.Connection = cn;
                // As in the other lookups, the procedure runs here and again inside
                // RetornarDataSet's Fill.
                cmd.ExecuteNonQuery();
                DataSet ds = RetornarDataSet(cmd);
                // No row yields a new TOUnidadeNegocio with default values; the connection still
                // closes in finally.
                if (ds.Tables[0].Rows.Count == 0)
                    return toUnidadeNegocio;

                // Only the first row is mapped; any further rows are ignored.
                toUnidadeNegocio = AtribuirValores(ds.Tables[0].Rows[0]);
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
            return toUnidadeNegocio;
        }


        public TOUnidadeNegocio ConsultarUnidadeNegocio(int IdUsuario)
        {
            SqlConnection cn = AcessoDados.Conectar();
            TOUnidadeNegocio toUnidadeNegocio;

            try
            {
                toUnidadeNegocio = new TOUnidadeNegocio();
                SqlCommand cmd = new SqlCommand();
                cmd.CommandText = "SP_C_UsuarioXUnidadeNegocio";
                cmd.CommandType = CommandType.StoredProcedure;
                // The parameter is a user id, not a unit id; the result goes through the same
                // AtribuirValores, so it must contain the columns that method reads.
                cmd.Parameters.Add("@idUsuario", SqlDbType.Int).Value = IdUsuario;

                cmd.Connection = cn;
                cmd.ExecuteNonQuery();
                DataSet ds = RetornarDataSet(cmd);
                // No row gives a default TOUnidadeNegocio; with several rows only the first is
                // used.
                if (ds.Tables[0].Rows.Count == 0)
                    return toUnidadeNegocio;

                toUnidadeNegocio = AtribuirValores(ds.Tables[0].Rows[0]);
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
            return toUnidadeNegocio;
        }

        public DataSet RetornarDataSet(SqlCommand cmd)
        {
            // Never opened or given to the adapter, so the Desconectar below finds it Closed and
            // does nothing; the command's own connection is the one Fill uses and leaves open.
            SqlConnection cn = new SqlConnection();
            try
            {
                SqlDataAdapter da = new SqlDataAdapter();
                DataSet ds = new DataSet();
                da.SelectCommand = cmd;
                da.Fill(ds);

                return ds;

            }
            catch (SqlException ex)
            {
                // Errors from Fill are prefixed here and get a second prefix from the caller's
                // catch (Exception), e.g. "Erro ao acessar dados: Erro ao retornar dados: ...".
                throw new Exception("Erro ao retornar dados: " + ex.Message);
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

        TOUnidadeNegocio AtribuirValores(DataRow dr)
        {
            // Column Id fills IdUnidadeNegocio and column Tel1 fills Telefone; DBNull becomes 0 or
            // an empty string, and IdUnidadeNegocioMacAdress, MacAdress and Email are not set
            // here.
            return new TOUnidadeNegocio()
            {
                IdUnidadeNegocio = Convert.IsDBNull(dr["Id"]) ? 0 : Convert.ToInt32(dr["Id"]),
                RazaoSocial = Convert.IsDBNull(dr["RazaoSocial"]) ? string.Empty : dr["RazaoSocial"].ToString(),
                NomeFantasia = Convert.IsDBNull(dr["NomeFantasia"]) ? string.Empty : dr["NomeFantasia"].ToString(),
                CNPJ = Convert.IsDBNull(dr["CNPJ"]) ? string.Empty : dr["CNPJ"].ToString(),
                Telefone = Convert.IsDBNull(dr["Tel1"]) ? string.Empty : Convert.ToString(dr["Tel1"]),
                DDDTel = Convert.IsDBNull(dr["DDDTel"]) ? string.Empty : Convert.ToString(dr["DDDTel"])
            };
        }
    }
}
