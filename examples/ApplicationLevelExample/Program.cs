using System;
using System.Linq;
using System.Xml.Linq;
using DALTEDOR.ApplicationLevel;

namespace ApplicationLevelExample
{
    /// <summary>
    /// Creates USER in the CUserManager store USERS_FILE, or logs in when the store holds it;
    /// saves USER as the session's engineer; with ROWS, asks DaltedorMessenger whether a table of
    /// that many rows would be shown.
    /// Usage: ApplicationLevelExample USERS_FILE USER PASSWORD [ROWS]
    /// </summary>
    internal static class Program
    {
        [STAThread]
        private static int Main(string[] args)
        {
            var rows = 0;
            if (args.Length < 3 || (args.Length > 3 && !int.TryParse(args[3], out rows)))
            {
                Console.WriteLine("Usage: ApplicationLevelExample USERS_FILE USER PASSWORD [ROWS]");
                return 2;
            }
            string file = args[0], user = args[1], password = args[2];

            var users = new CUserManager(file);
            var known = XDocument.Load(users.UserInfoPath).Root.Elements()
                .Any(element => (string)element.Attribute("Name") == user);
            var success = known ? users.LogIn(user, password) : users.CreateNewUser(user, password);
            Console.WriteLine("{0} {1} in {2}: {3}.", known ? "Log in of" : "New user", user, file,
                success ? "done" : "refused");
            if (!success) return 1;

            var session = ApplicationSession.GetInstance();
            var previous = session.Engineer;
            session.Engineer = user;
            session.SaveSettings();
            Console.WriteLine("{0}: engineer {1} (saved before: \"{2}\").", session.ProductName.Trim(), session.Engineer, previous);

            if (args.Length > 3)
                Console.WriteLine("A table of {0} rows (limit {1}): {2}.", rows, session.MaxRowTableResultCount,
                    DaltedorMessenger.RowCountLimitationMessage(rows) ? "shown" : "not shown");
            return 0;
        }
    }
}
