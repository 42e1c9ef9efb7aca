/*
 * Checks saving and reading back through TorrolinDataContext against a fresh database for each
 * test, because xUnit creates a new instance of the class per test. The constructor opens an
 * in-memory SQLite database and builds it from TorrolinX.sql, and Dispose drops it by closing the
 * connection. Most tests write through one context and check through another on the same
 * connection, so the values they see come from the tables. One test checks only the settings of
 * the parameterless context, and the last checks that two contexts changing the same row conflict.
 */
using System;
using System.Data.Linq;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using VelnoTra;
using VelnoTra.Stubs;
using Xunit;

namespace VelnoTra.Tests
{
    // Saving and reading back through TorrolinDataContext over the SQL Server stand-in, on a new database.
    public class DatabaseTests : IDisposable
    {
        /// <summary>
        /// An in-memory SQLite database lives only as long as this connection and is not shared
        /// with any other connection, so every context in a test must use this one.
        /// </summary>
        private readonly StandInConnection connection = new StandInConnection("Data Source=:memory:");

        public DatabaseTests()
        {
            // The schema has to exist before any context touches the connection; the script must
            // be copied to the test output directory.
            connection.Open();
            using (var command = connection.CreateCommand())
            {
                command.CommandText = File.ReadAllText(
                    Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "TorrolinX.sql"));
                command.ExecuteNonQuery();
            }
        }

        public void Dispose()
        {
            connection.Dispose();
        }

        /// <summary>
        /// The context is handed an already open connection and does not close it when disposed, so
        /// the in-memory data survives from one context to the next.
        /// </summary>
        private TorrolinDataContext Context()
        {
            return new TorrolinDataContext(connection);
        }

        [Fact]
        public void TheDefaultContextOpensTheSettingsSqlServerDatabase()
        {
            // Reading Database from an unopened SqlConnection gives the catalog named in its
            // connection string, so this test needs no running SQL Server.
            using (var db = new TorrolinDataContext())
            {
                Assert.IsType<SqlConnection>(db.Connection);
                Assert.Equal("TorrolinX", db.Connection.Database);
            }
        }

        [Fact]
        public void UsersAreAddedFoundRenamedAndRemoved()
        {
            using (var db = Context())
            {
                db.accUsers.InsertOnSubmit(new accUser { NameUser = "ann" });
                db.accUsers.InsertOnSubmit(new accUser { NameUser = "bob" });
                db.SubmitChanges();
            }
            using (var db = Context())
            {
                var ann = db.accUsers.First(u => u.NameUser == "ann");
                var bob = db.accUsers.Single(u => u.NameUser == "bob");
                // The keys are assigned by the database and read back after each insert; nonzero,
                // distinct values show that each insert got its own key back.
                Assert.NotEqual(0, ann.IDUser);
                Assert.NotEqual(ann.IDUser, bob.IDUser);
                ann.NameUser = "anna";
                db.accUsers.DeleteOnSubmit(bob);
                // The rename and the delete are sent together in one SubmitChanges.
                db.SubmitChanges();
            }
            using (var db = Context())
            {
                Assert.Equal(new[] { "anna" }, db.accUsers.Select(u => u.NameUser).ToArray());
            }
        }

        [Fact]
        public void APropertyGroupIsSavedWithItsProperties()
        {
            using (var db = Context())
            {
                var group = new accGroupProperty { NameGroupProperty = "Contact" };
                group.accProperties.Add(new accProperty { NameProperty = "Email" });
                group.accProperties.Add(new accProperty { NameProperty = "Phone" });
                // Only the group is passed to InsertOnSubmit; the two properties go in because
                // they are in its set.
                db.accGroupProperties.InsertOnSubmit(group);
                db.SubmitChanges();
            }
            using (var db = Context())
            {
                // Ordering by name makes the comparison independent of the order the rows come
                // back in.
                var properties = db.accProperties.OrderBy(p => p.NameProperty).ToList();
                Assert.Equal(new[] { "Email", "Phone" }, properties.Select(p => p.NameProperty));
                // Each property's group is loaded on access, so this checks the stored foreign
                // key, not an object kept in memory.
                Assert.All(properties, p => Assert.Equal("Contact", p.accGroupProperty.NameGroupProperty));
            }
        }

        [Fact]
        public void AUsersPropertyValueIsReadBackWithItsPropertyAndGroup()
        {
            var key = Guid.NewGuid();
            var toDate = new DateTime(2027, 1, 31, 12, 0, 0);
            using (var db = Context())
            {
                // Neither this property nor its new group is inserted directly; both reach the
                // database only through the value's reference.
                var property = new accProperty
                {
                    NameProperty = "Photo",
                    accGroupProperty = new accGroupProperty { NameGroupProperty = "Profile" }
                };
                var user = new accUser { NameUser = "ann" };
                user.accuserproperties.Add(new accuserproperty
                {
                    IDuserproperty = key,
                    ValueTextuserproperty = "front",
                    ValueBinaryuserproperty = new Binary(new byte[] { 1, 2, 255 }),
                    ToDateuserproperty = toDate,
                    accProperty = property
                });
                db.accUsers.InsertOnSubmit(user);
                db.SubmitChanges();
            }
            using (var db = Context())
            {
                // Single also checks that exactly one user and exactly one value were saved.
                var value = db.accUsers.Single().accuserproperties.Single();
                Assert.Equal(key, value.IDuserproperty);
                Assert.Equal("front", value.ValueTextuserproperty);
                Assert.Equal(new byte[] { 1, 2, 255 }, value.ValueBinaryuserproperty.ToArray());
                // The time has whole seconds, so exact equality does not rest on how finely the
                // column stores fractions of a second.
                Assert.Equal(toDate, value.ToDateuserproperty);
                Assert.Equal("Photo", value.accProperty.NameProperty);
                Assert.Equal("Profile", value.accProperty.accGroupProperty.NameGroupProperty);
            }
        }

        [Fact]
        public void AUsersHistoryIsReadBackWithItsState()
        {
            var date = new DateTime(2026, 12, 13, 9, 30, 0);
            using (var db = Context())
            {
                // Both entries below refer to this one new state object.
                var active = new accState { NameState = "Active" };
                var user = new accUser { NameUser = "ann" };
                foreach (var comment in new[] { "created", "checked" })
                {
                    user.accUserHistories.Add(new accUserHistory
                    {
                        accState = active,
                        CommentsHistory = comment,
                        DateModifiedHistory = date,
                        NameUserModifiedHistory = "admin",
                        IPModifiedHistory = "127.0.0.1"
                    });
                }
                db.accUsers.InsertOnSubmit(user);
                db.SubmitChanges();
            }
            using (var db = Context())
            {
                // The expected order "created", "checked" assumes the keys rise in the order the
                // entries were added.
                var entries = db.accUsers.Single().accUserHistories.OrderBy(h => h.IDHistoryUser).ToList();
                Assert.Equal(new[] { "created", "checked" }, entries.Select(h => h.CommentsHistory));
                Assert.All(entries, h =>
                {
                    Assert.Equal("Active", h.accState.NameState);
                    Assert.Equal(date, h.DateModifiedHistory);
                    Assert.Equal("admin", h.NameUserModifiedHistory);
                    Assert.Equal("127.0.0.1", h.IPModifiedHistory);
                });
            }
        }

        [Fact]
        public void SavingARowThatAnotherContextChangedFirstConflicts()
        {
            using (var db = Context())
            {
                db.accUsers.InsertOnSubmit(new accUser { NameUser = "ann" });
                db.SubmitChanges();
            }
            using (var first = Context())
            using (var second = Context())
            {
                // Each context loads and tracks its own copy of the same row.
                var mine = first.accUsers.Single();
                var theirs = second.accUsers.Single();
                theirs.NameUser = "anna";
                second.SubmitChanges();

                mine.NameUser = "annie";
                // The test expects first's update, built from the name it originally read, to find
                // the row already changed by second, so SubmitChanges throws
                // ChangeConflictException and "annie" is not saved.
                Assert.Throws<ChangeConflictException>(() => first.SubmitChanges());
            }
        }
    }
}
