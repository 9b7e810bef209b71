/*
 * Forwards a login check to LoginDAO and returns its result, rethrowing any failure as a plain
 * Exception with only the original message.
 */
using System;
using Ralreria.WebBrowser.DAL;
using Ralreria.WebBrowser.TO;

namespace Ralreria.WebBrowser.BO
{
    public class LoginBO
    {

        public bool Consultar(TOLogin toLogin)
        {
            // Starts as false, but it is returned only after the DAO call succeeds, because
            // failures rethrow.
            bool consultar = false;
            try
            {
                var loginDAO = new LoginDAO();
                consultar = loginDAO.Consultar(toLogin);
             }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }

            return consultar;
        }
    }
}
