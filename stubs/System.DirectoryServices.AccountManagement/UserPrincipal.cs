// Stand-in for System.DirectoryServices.AccountManagement.UserPrincipal (absent from Mono): the only account
// this machine context knows is the user running the program.
namespace System.DirectoryServices.AccountManagement
{
    public class UserPrincipal : IDisposable
    {
        private UserPrincipal(PrincipalContext context, string name)
        {
            Context = context;
            Name = name;
        }

        public PrincipalContext Context { get; }

        public string Name { get; }

        public static UserPrincipal Current => new UserPrincipal(new PrincipalContext(ContextType.Machine), Environment.UserName);

        /// <summary>
        /// Only the running user's name, with or without a prefix before a backslash, is found,
        /// whatever the context; the real class searches the context's accounts.
        /// </summary>
        public static UserPrincipal FindByIdentity(PrincipalContext context, string identityValue)
        {
            var name = identityValue?.Substring(identityValue.IndexOf('\\') + 1);
            return string.Equals(name, Environment.UserName, StringComparison.OrdinalIgnoreCase)
                ? new UserPrincipal(context, Environment.UserName)
                : null;
        }

        public override string ToString() => Name;

        public void Dispose()
        {
        }
    }
}
