using Dades;

namespace Negoci
{
    /// <summary>
    /// Regles de negoci dels rols
    /// </summary>
    public static class BLRol
    {
        public static string GetUsuariRol(string usuari)
        {
            return new DARol().GetUsuariRol(usuari);
        }
    }
}
