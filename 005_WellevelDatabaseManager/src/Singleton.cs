/*
 * Holds one DatabaseManager that the whole process shares through Instance.
 */
namespace Wellevel.DatabaseManager
{
    public sealed class Singleton
    {
        Singleton()
        {
        }

        public DatabaseManager DatabaseManager = new DatabaseManager();

        public static Singleton Instance { get; }

        static Singleton()
        {
            Instance = new Singleton();
        }
    }
}
