/*
 * Carries address data, namely logradouro, CEP, number, district, complement and country, as
 * auto-implemented properties, with no validation or data access.
 */
using System;
using Ralreria.WebBrowser.DAL;

namespace Ralreria.WebBrowser.BO
{
    public class EnderecoBO
    {
        private String _logradouro;
        private String _cep;
        private Int32 _numero;
        private String _bairro;
        private String _complemento;
        private String _pais;

        public string Logradouro
        {
            get;
            set;
        }

        public string Cep
        {
            get;
            set;
        }

        /// <summary>
        /// Numero is an int, so an unset number reads as 0 rather than empty.
        /// </summary>
        public int Numero
        {
            get;
            set;
        }

        public string Bairro
        {
            get;
            set;
        }

        public string Complemento
        {
            get;
            set;
        }

        public string Pais
        {
            get;
            set;
        }

    }
}
