using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace Tests.Ortplzbox
{
    public class PlzboxTests
    {
        [Fact]
        public void PlaceListLoadsForGermanyAndSwitzerland()
        {
            var all = typeof(ortplzbox.Globals).GetField("all", BindingFlags.NonPublic | BindingFlags.Static);
            try
            {
                all.SetValue(null, null);
                ortplzbox.Globals.Land = "de-CH";
                Assert.Contains(ortplzbox.Globals.alleOrte, o => o.plz == "8001" && o.name == "Zürich");
                all.SetValue(null, null);
                ortplzbox.Globals.Land = "de-DE";
                Assert.Contains(ortplzbox.Globals.alleOrte, o => o.plz == "80331" && o.name == "München");
            }
            finally
            {
                ortplzbox.Globals.Land = "de-DE";
            }
        }

        static void Key(ortplzbox.plzbox box, Keys key)
        {
            typeof(Control).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(box.ortplztxtbox, new object[] { new KeyEventArgs(key) });
            Application.DoEvents();
        }

        static string[] Offered(Form form) =>
            form.Controls.Cast<Control>().Where(c => c.GetType().Name == "autoCompleteBox")
                .SelectMany(c => c.Controls.OfType<Label>()).Select(l => l.Text).ToArray();

        [Fact]
        public void TypingOffersMatchingPlacesAndChoosingOneRaisesTheEvent()
        {
            using (var form = new Form { Size = new Size(400, 300) })
            {
                var box = new ortplzbox.plzbox { Location = new Point(10, 10) };
                string chosen = null;
                box.WahlGetroffen += (ort, plz) => chosen = plz + " " + ort;
                form.Controls.Add(box);
                form.Show();
                box.ortplztxtbox.Focus();
                Application.DoEvents();

                box.ortplztxtbox.Text = "mün";
                Application.DoEvents();
                Assert.Contains("48143 Münster", Offered(form));
                Assert.Contains("80331 München", Offered(form));

                box.ortplztxtbox.Text = "8033";
                Application.DoEvents();
                Assert.Equal(new[] { "80331 München", "80333 München", "80335 München", "80336 München", "80337 München", "80339 München" }, Offered(form));

                Key(box, Keys.Down);
                Key(box, Keys.Down);
                Key(box, Keys.Enter);
                Assert.Equal("80333 München", chosen);
                Assert.Empty(Offered(form));
            }
        }

        [Fact]
        public void ClickOnTheListsEmptyPartKeepsTheProgramRunning()
        {
            using (var form = new Form { Size = new Size(400, 300) })
            {
                var box = new ortplzbox.plzbox { Location = new Point(10, 10) };
                form.Controls.Add(box);
                form.Show();
                box.ortplztxtbox.Focus();
                box.ortplztxtbox.Text = "34117";
                Application.DoEvents();
                var list = form.Controls.Cast<Control>().Single(c => c.GetType().Name == "autoCompleteBox");

                // The left button goes down on the list below its one entry, as Mono's message loop hands it on
                var down = Message.Create(list.Handle, 0x0201, (IntPtr)1, (IntPtr)((100 << 16) | 20));
                typeof(Control).GetMethod("WndProc", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(list, new object[] { down });
                Application.DoEvents();
                Assert.Equal(new[] { "34117 Kassel" }, Offered(form));
            }
        }
    }
}
