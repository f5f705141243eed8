using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Sugupuu.Tests
{
    /// <summary>Test helpers: the main window as the program builds it, private members, modal dialogs answered.</summary>
    public static class Abi
    {
        const BindingFlags KÕIK = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;

        static RaamAken s_raam;

        /// <summary>
        /// The main window built and shown as Program.Main does. The program builds one in its life
        /// (its constructor fills static lists), so the tests share it, each starting with no project.
        /// </summary>
        public static RaamAken Raam()
        {
            if (s_raam == null)
            {
                s_raam = new RaamAken();
                s_raam.Show();
            }
            else
            {
                s_raam.SulgeProjekt();
                s_raam.KuvaTegevus(paneel.VAATEAKEN.PUUDUB);
            }
            Application.DoEvents();
            return s_raam;
        }

        public static T Väli<T>(object o, string nimi)
        {
            for (var t = o.GetType(); t != null; t = t.BaseType)
            {
                var f = t.GetField(nimi, KÕIK);
                if (f != null) return (T)f.GetValue(o);
            }
            throw new MissingFieldException(o.GetType().Name, nimi);
        }

        public static object Kutsu(object o, string nimi, params object[] args)
        {
            var m = o.GetType().GetMethods(KÕIK).First(x => x.Name == nimi && x.GetParameters().Length == args.Length);
            return m.Invoke(o, args);
        }

        /// <summary>Clicks a menu item or button held in a private field of the form.</summary>
        public static void Klõpsa(object o, string nimi)
        {
            var v = Väli<object>(o, nimi);
            if (v is ToolStripItem t) t.PerformClick(); else ((Button)v).PerformClick();
        }

        /// <summary>
        /// Answers the next modal form of type T while it is shown: the action fills it and closes it
        /// (by its own OK/Cancel button or DialogResult). Returns a check that the form was met.
        /// </summary>
        public static Func<bool> Vasta<T>(Action<T> tegevus) where T : Form
        {
            bool bNähtud = false;
            var taimer = new Timer { Interval = 50 };
            taimer.Tick += (s, e) =>
            {
                var vorm = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible && f.Modal);
                if (vorm == null) return;
                taimer.Stop();
                taimer.Dispose();
                bNähtud = true;
                tegevus(vorm);
            };
            taimer.Start();
            return () => bNähtud;
        }

        /// <summary>A fresh empty folder for a project.</summary>
        public static string Kaust()
        {
            string kaust = Path.Combine(Path.GetTempPath(), "sugupuu-test-" + Guid.NewGuid().ToString("N"));
            return kaust;
        }

        /// <summary>A new project made through File > New project, with the dialog answered.</summary>
        public static string UusProjekt(RaamAken raam, string nimi = "Test")
        {
            string kaust = Kaust();
            var nähtud = Vasta<dialoog.UusProjektDlg>(d =>
            {
                Väli<TextBox>(d, "ProjektiNimiBoks").Text = nimi;
                Väli<TextBox>(d, "ProjektiKaustBoks").Text = kaust;
                Klõpsa(d, "OKNupp");
            });
            Klõpsa(raam, "FailUusProjektÜksus");
            Assert.True(nähtud());
            return kaust;
        }

        /// <summary>The project in kaust opened through File > Open project, with the dialog answered.</summary>
        public static RaamAken AvaProjekt(string kaust, string nimi)
        {
            var raam = Raam();
            var ava = Vasta<dialoog.AvaProjektDlg>(d =>
            {
                Väli<TextBox>(d, "ProjektiKaustBoks").Text = Path.GetDirectoryName(kaust);
                Väli<ListBox>(d, "ProjektidLoand").SelectedItem = nimi;
                Klõpsa(d, "OKNupp");
            });
            Klõpsa(raam, "FailAvaProjektÜksus");
            Assert.True(ava());
            return raam;
        }

        /// <summary>A new project with one person added through the person dialog, answered with OK.</summary>
        public static string ProjektIsikuga(RaamAken raam)
        {
            string kaust = UusProjekt(raam);
            var nähtud = Vasta<dialoog.IsikDlg>(d => Klõpsa(d, "OKNupp"));
            raam.LisaSeosetuIsik();
            Assert.True(nähtud());
            return kaust;
        }
    }
}
