/*
 * Maintains expense types through a new DATipologia per call: Alta adds one by description,
 * Eliminar and Modificar find it by its string, GetIdTipologia maps a string to the int id and
 * GetDescripcioTipologia maps an id back to a description.
 */
using Dades;

namespace Negoci
{
    /// <summary>
    /// Regles de negoci de les tipologies
    /// </summary>
    public static class BLTipologia
    {
        public static void Alta(string descripcio)
        {
            new DATipologia().Alta(descripcio);
        }

        public static void Eliminar(string tipus)
        {
            new DATipologia().Eliminar(tipus);
        }

        public static void Modificar(string tipus, string descripcio)
        {
            new DATipologia().Modificar(tipus, descripcio);
        }

        public static int GetIdTipologia(string tipologia)
        {
            return new DATipologia().GetIdTipologia(tipologia);
        }

        public static string GetDescripcioTipologia(int tipologia)
        {
            return new DATipologia().GetDescripcioTipologia(tipologia);
        }
    }
}
