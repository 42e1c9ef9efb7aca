using System;
using System.IO;
using System.Linq;
using VelnoTra;
using VelnoTra.Stubs;

// Adds a user with an e-mail address and a history entry to a TorrolinX database
// (the SQL Server stand-in, on a file), then prints every user.
class Program
{
    static int Main(string[] args)
    {
        // Only the first three arguments are used: the database file, the user name and the
        // e-mail; any further ones are ignored.
        if (args.Length < 3)
        {
            Console.Error.WriteLine("usage: Example.exe DATABASE-FILE USER-NAME EMAIL");
            return 1;
        }
        // This must be read before Open, because opening SQLite on a missing path creates the
        // file, after which File.Exists would be true and the schema would never be built.
        bool isNew = !File.Exists(args[0]);
        using (var connection = new StandInConnection("Data Source=" + args[0]))
        {
            connection.Open();
            if (isNew)
            {
                using (var command = connection.CreateCommand())
                {
                    // The script is read from the executable's directory, so TorrolinX.sql has to
                    // be deployed beside it.
                    command.CommandText = File.ReadAllText(
                        Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "TorrolinX.sql"));
                    command.ExecuteNonQuery();
                }
            }
            using (var db = new TorrolinDataContext(connection))
            {
                // Looking the group up by name lets later runs reuse it instead of adding another;
                // if several rows share the name, the first one returned is taken.
                var contact = db.accGroupProperties.FirstOrDefault(g => g.NameGroupProperty == "Contact");
                if (contact == null)
                {
                    contact = new accGroupProperty { NameGroupProperty = "Contact" };
                    db.accGroupProperties.InsertOnSubmit(contact);
                }
                // For a group loaded from the database this set loads its properties on first
                // access; for a new group it starts empty.
                var email = contact.accProperties.FirstOrDefault(p => p.NameProperty == "Email");
                if (email == null)
                {
                    email = new accProperty { NameProperty = "Email" };
                    contact.accProperties.Add(email);
                }
                // A new state is not passed to InsertOnSubmit; it is saved because the history
                // entry added below refers to it.
                var active = db.accStates.FirstOrDefault(s => s.NameState == "Active")
                    ?? new accState { NameState = "Active" };

                var user = new accUser { NameUser = args[1] };
                // This key is a Guid made here, not a value the database assigns.
                user.accuserproperties.Add(new accuserproperty
                {
                    IDuserproperty = Guid.NewGuid(),
                    accProperty = email,
                    ValueTextuserproperty = args[2]
                });
                user.accUserHistories.Add(new accUserHistory
                {
                    accState = active,
                    CommentsHistory = "added by the example",
                    DateModifiedHistory = DateTime.Now,
                    NameUserModifiedHistory = Environment.UserName
                });
                // Inserting the user also inserts everything new reachable from it, including its
                // value, its history entry, and any new group, property or state.
                db.accUsers.InsertOnSubmit(user);
                db.SubmitChanges();
            }
            using (var db = new TorrolinDataContext(connection))
            {
                // Each user's two sets load when first enumerated, so this issues queries per
                // user.
                foreach (var user in db.accUsers)
                {
                    Console.WriteLine("{0} {1}", user.IDUser, user.NameUser);
                    foreach (var value in user.accuserproperties)
                        Console.WriteLine("  {0}: {1}", value.accProperty.NameProperty, value.ValueTextuserproperty);
                    foreach (var entry in user.accUserHistories)
                        Console.WriteLine("  [{0}] {1}", entry.accState.NameState, entry.CommentsHistory);
                }
            }
        }
        return 0;
    }
}
