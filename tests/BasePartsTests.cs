/*
 * Checks the session singleton, the XML user store, the messenger, the number validator, the
 * message hub and the extension helpers and constants. The session is one shared instance, so
 * values set here, such as the row limit 321 or the licence type, stay on it for any test that
 * runs later in the same process; the messenger test reads its row limit from it. Each user test
 * works on a fresh temporary XML file named by a new GUID and deletes it in a finally block.
 */
using System;
using System.Collections.Generic;
using System.IO;
using DALTEDOR.ApplicationLevel;
using SharedResources;
using SharedResources.Message;
using Xunit;

namespace Tests
{
    // ApplicationLevel (001) and SharedResources (008).
    public class BasePartsTests
    {
        [Fact]
        public void SessionSettingsAndProductNameFollowTheLicence()
        {
            var session = ApplicationSession.GetInstance();
            // Assumes no recent project has been added to this shared session yet.
            Assert.Empty(session.RecentProjects);
            session.MaxRowTableResultCount = 321;
            // A second GetInstance reads back 321, so both calls return the same session.
            Assert.Equal(321, ApplicationSession.GetInstance().MaxRowTableResultCount);

            // With reporting off, the name depends only on the licence type: Trial adds "Trial "
            // and Corporate adds nothing, and both keep a trailing space. A trial licence is not
            // counted as a demo licence.
            session.DaltedorReportingLicense = false;
            session.LicenseType = LicenseType.Trial;
            Assert.Equal("DALTEDOR Verifier Trial ", session.ProductName);
            Assert.False(session.IsDemoLicence);
            session.LicenseType = LicenseType.Corporate;
            Assert.Equal("DALTEDOR Verifier ", session.ProductName);
        }

        [Fact]
        public void UserIsCreatedOnceAndLogsInWithItsPassword()
        {
            var path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xml");
            try
            {
                var manager = new CUserManager(path);
                // Two users are created, and a second manager reads the same file, so LogIn works
                // from what was saved. The file is expected to hold an element named User2 for the
                // second user and never the plain password "secret".
                Assert.True(manager.CreateNewUser("anna", "secret"));
                Assert.True(manager.CreateNewUser("ben", "other"));
                var reread = new CUserManager(path);
                Assert.True(reread.LogIn("ben", "other"));
                Assert.Contains("User2", File.ReadAllText(path));
                Assert.DoesNotContain("secret", File.ReadAllText(path));
            }
            finally { File.Delete(path); }
        }

        [Fact]
        public void OlderMd5EntryLogsInAndIsUpgraded()
        {
            var path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xml");
            try
            {
                // Writes a store by hand with one user whose password is GetHashString of "pw".
                // The first LogIn accepts it and rewrites the entry so the file then contains
                // "PBKDF2$", and a fresh manager still logs in with the rewritten entry.
                File.WriteAllText(path, "<Users><User1 Enabled=\"True\" Name=\"old\" Password=\"" +
                    CUserManager.GetHashString("pw") + "\" /></Users>");
                Assert.True(new CUserManager(path).LogIn("old", "pw"));
                Assert.Contains("PBKDF2$", File.ReadAllText(path));
                Assert.True(new CUserManager(path).LogIn("old", "pw"));
            }
            finally { File.Delete(path); }
        }

        [Fact]
        public void MessengerFormatsAndPassesCountsUpToTheLimit()
        {
            // FormatMessage joins the title and the value with ": ".
            Assert.Equal("Row limit: 500", DaltedorMessenger.FormatMessage("Row limit", "500"));
            var session = ApplicationSession.GetInstance();
            // A count at the limit with the warning on, and a count over the limit with the
            // warning off, are both expected to return true.
            session.ShowWarningMaxRowCount = true;
            Assert.True(DaltedorMessenger.RowCountLimitationMessage(session.MaxRowTableResultCount));
            session.ShowWarningMaxRowCount = false;
            Assert.True(DaltedorMessenger.RowCountLimitationMessage(session.MaxRowTableResultCount + 1));
        }

        [Fact]
        public void NumberValidatorTakesGoodTextAndRefusesBadText()
        {
            double d = 0;
            int i = 0;
            // 2.5.ToString() uses the current culture, so the text parses whatever decimal
            // separator is set.
            Assert.True(NumberValidator.ConvertTextToNumber(2.5.ToString(), ref d));
            Assert.Equal(2.5, d);
            Assert.False(NumberValidator.ConvertTextToNumber("abc", ref d));
            // An empty string fails for int, and ConvertStringToInteger gives 0 for text that is
            // not a number.
            Assert.False(NumberValidator.ConvertTextToNumber("", ref i));
            Assert.True(NumberValidator.ConvertTextToNumber("42", ref i));
            Assert.Equal(42, i);
            Assert.Equal(0, NumberValidator.ConvertStringToInteger("x"));
            Assert.True(NumberValidator.IsAlphaNumeric("Abc12"));
            Assert.False(NumberValidator.IsAlphaNumeric("Abc 12"));
            // The second argument lets spaces pass. IsLetterOrDigit also accepts the listed extra
            // characters "_-", and IsCorrectString drops the control character between "a" and
            // "b".
            Assert.True(NumberValidator.IsAlphaNumeric("Abc 12", true));
            Assert.True(NumberValidator.IsLetterOrDigit("a_b-1", "_-"));
            Assert.Equal("ab", NumberValidator.IsCorrectString("a\u0001b"));
        }

        [Fact]
        public void MessageHubDeliversTextAndColour()
        {
            var got = new List<Tuple<string, MessageColor>>();
            MessageProcessor.MessageEventHandler handler = (s, text, color, style, box) => got.Add(Tuple.Create(text, color));
            // The handler is removed in finally, so messages from other tests never reach this
            // list, even when an assertion fails.
            MessageProcessor.Instance.Message += handler;
            try
            {
                Msg.Important("note");
                Msg.Simple("plain");
            }
            finally { MessageProcessor.Instance.Message -= handler; }
            // Important messages arrive blue and simple ones black, in the order they were sent,
            // and MessageProcessor.Msg holds the last text.
            Assert.Equal(Tuple.Create("note", MessageColor.Blue), got[0]);
            Assert.Equal(Tuple.Create("plain", MessageColor.Black), got[1]);
            Assert.Equal("plain", MessageProcessor.Msg);
            Assert.Equal("Node: 12", Msg.Format("Node", "12"));
        }

        [Fact]
        public void ExtentionAndConstants()
        {
            // IsZero counts 1e-11 as zero but not 1e-9. AbsoluteMaximum keeps the sign: for {3,
            // -5, 5} the test expects -5, and an empty list gives 0.
            Assert.True(1e-11.IsZero());
            Assert.False(1e-9.IsZero());
            Assert.Equal(-5f, new List<float> { 3, -5, 5 }.AbsoluteMaximum());
            Assert.Equal(0f, new List<float>().AbsoluteMaximum());
            Assert.Equal(typeof(double), DaltedorConstants.IoTypeBoolean);
            Assert.Contains(3014, DaltedorConstants.OutputVectorIDs);
        }
    }
}
