/*
 * Creates, deletes and reads departments through a new DADepartament per call; Eliminar names the
 * department by a string while GetDescripcioDepartament takes an int, both forwarded unchanged.
 */
using Dades;

namespace Negoci
{
    /// <summary>
    /// Regles de negoci dels departaments
    /// </summary>
    public static class BLDepartament
    {
        public static void Alta(string descripcio)
        {
            new DADepartament().Alta(descripcio);
        }

        public static void Eliminar(string departament)
        {
            new DADepartament().Eliminar(departament);
        }

        public static string GetDescripcioDepartament(int departament)
        {
            return new DADepartament().GetDescripcioDepartament(departament);
        }
    }
}
