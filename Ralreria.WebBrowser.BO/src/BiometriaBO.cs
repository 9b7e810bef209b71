/*
 * Business-layer pass-through for biometric lookups: each method creates a fresh BiometriaDAO,
 * forwards the call and returns the DAO's TOBiometria or list unchanged. Any exception is rethrown
 * as a plain System.Exception carrying only the original message, so the original type, inner
 * exception and stack trace do not reach callers.
 */
using System.Collections.Generic;
using Ralreria.WebBrowser.DAL;
using Ralreria.WebBrowser.TO;

namespace Ralreria.WebBrowser.BO
{
    public class BiometriaBO
    {

        public TOBiometria Consultar_Usuario_X_Biometria(string digitalUsuario)
        {
            try
            {
                var biometriaDAO = new BiometriaDAO();
                TOBiometria toUsuarioXBiometria = biometriaDAO.Consultar_Usuario_X_Biometria(digitalUsuario);
                return toUsuarioXBiometria;
            }
            catch (System.Exception ex)
            {
                throw new System.Exception(ex.Message);
            }
        }


        /// <summary>
        /// The name differs from the single-user lookup by one underscore; this one calls the DAO's
        /// parameterless overload and returns whatever list the DAO builds.
        /// </summary>
        public List<TOBiometria> ConsultarUsuario_X_Biometria()
        {
            try
            {
                var biometriaDAO = new BiometriaDAO();
                var listaUsuarioXBiometria = biometriaDAO.Consultar_Usuario_X_Biometria();
                return listaUsuarioXBiometria;
            }
            catch (System.Exception ex)
            {
                throw new System.Exception(ex.Message);
            }
        }

    }
}
