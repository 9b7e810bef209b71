/*
 * Extends the TOCriptografia hash inputs with an int page code, so one object carries the machine,
 * business unit and network values together with the page number.
 */
using Ralreria.WebBrowser.TO;

namespace Ralreria.WebBrowser.Servico
{
    public class TOChave : TOCriptografia
    {
        /// <summary>
        /// Usado para guardar o código da página para ser usado no browserLayer na função CriptografaRalreria que gerar o hash
        /// </summary>       
        private int _codigoPagina;

        /// <summary>
        /// Usado para guardar o código da página para ser usado no browserLayer na função CriptografaRalreria que gerar o hash
        /// </summary>      
        public int CodigoPagina
        {
            get { return _codigoPagina; }
            set { _codigoPagina = value; }
        }
    }
}
