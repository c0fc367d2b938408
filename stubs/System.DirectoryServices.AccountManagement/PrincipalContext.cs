// Stand-in for System.DirectoryServices.AccountManagement.PrincipalContext (absent from Mono): no domain
// controller can be reached here, so a Domain context fails as it does on a machine outside any domain;
// a Machine context stands for this computer.
namespace System.DirectoryServices.AccountManagement
{
    public enum ContextType
    {
        Machine = 0,
        Domain = 1,
        ApplicationDirectory = 2
    }

    public class PrincipalServerDownException : Exception
    {
        public PrincipalServerDownException(string message) : base(message)
        {
        }
    }

    public class PrincipalContext : IDisposable
    {
        public PrincipalContext(ContextType contextType)
        {
            if (contextType != ContextType.Machine)
                throw new PrincipalServerDownException("The server could not be contacted.");
            ContextType = contextType;
            Name = Environment.MachineName;
        }

        public ContextType ContextType { get; }

        public string Name { get; }

        public void Dispose()
        {
        }
    }
}
