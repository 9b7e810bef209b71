/*
 * Thin business layer over UnidadeNegocioDAO: each method creates a DAO, forwards a single call (a
 * lookup by unit id, a lookup by user id, or a save) and returns the DAO's result. Exceptions are
 * rewrapped as a plain Exception with only the original message, so the inner exception and its
 * type are lost.
 */
using System;
using Ralreria.WebBrowser.DAL;
using Ralreria.WebBrowser.TO;

namespace Ralreria.WebBrowser.BO
{
    public class UnidadeNegocioBO
    {

        public TOUnidadeNegocio Consultar(int IdUnidadeNegocio)
        {
            try
            {
                var unidadeNegocioDAO = new UnidadeNegocioDAO();
                TOUnidadeNegocio toUnidadeNegocio = unidadeNegocioDAO.Consultar(IdUnidadeNegocio);
                return toUnidadeNegocio;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Looks up the unit by user id rather than unit id, passing idUsuario straight to the DAO.
        /// </summary>
        public TOUnidadeNegocio ConsultarUnidadeNegocio(int idUsuario)
        {
            try
            {
                var unidadeNegocioDAO = new UnidadeNegocioDAO();
                TOUnidadeNegocio toUnidadeNegocio = unidadeNegocioDAO.ConsultarUnidadeNegocio(idUsuario);
                return toUnidadeNegocio;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }


        /// <summary>
        /// Returns whatever the DAO reports; false is only the starting value, since failures
        /// throw.
        /// </summary>
        public bool Gravar(TOUnidadeNegocio toUnidadeNegocio)
        {
            bool grava = false;
            try
            {
                var dao = new UnidadeNegocioDAO();

                grava = dao.Gravar(toUnidadeNegocio);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            return grava;
        }
    }
}
