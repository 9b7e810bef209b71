/*
 * Consultar returns the same UsuarioBO it receives, and ValidarUsuario returns true on every call;
 * neither one touches the DAL.
 */
using Ralreria.WebBrowser.Servico;
using Ralreria.WebBrowser.DAL;

namespace Ralreria.WebBrowser.BO
{
    public class UsuarioBO
    {


        public UsuarioBO Consultar(UsuarioBO usuarioBO)
        {
            return usuarioBO;
        }

        public bool ValidarUsuario()
        {
            return true;
        }
    }
}
