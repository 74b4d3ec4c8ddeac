using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using SelroTro.MotoBiznes;
using SelroTro.Ogolne;
using SelroTro.Rotacja;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SelroTro.Rotacja.Tests
{
    /// <summary>
    /// Start hosta z przykładowymi danymi i dostęp do kontrolek modułu
    /// </summary>
    public static class Srodowisko
    {
        /// <summary>
        /// Set on every OtworzRotacje call, so it always points at the directory of the most recent
        /// test.
        /// </summary>
        public static string Katalog;

        /// <summary>
        /// Host startuje z danymi przykładowymi, konfiguracją i raportami w katalogu tymczasowym, otwiera moduł Rotacja
        /// </summary>
        public static FmRotacja OtworzRotacje()
        {
            // A fresh directory per call keeps the config and reports of one test out of the next.
            // The shared static settings are why parallel test runs are disabled for the assembly.
            Katalog = Path.Combine(Path.GetTempPath(), "rotacja-testy", Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Katalog);
            // Config and report paths are assigned before Program.Start runs.
            CLConfig.Plik = Path.Combine(Katalog, "config.txt");
            CLOgolne.SciezkaRaportow = Katalog;
            Program.Start(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "dane.xml"));
            FmRotacja fm = (FmRotacja)new FmGlowna().OtworzModul("Rotacja");
            // Processes pending window messages so controls are filled before the test reads them.
            Application.DoEvents();
            return fm;
        }

        /// <summary>
        /// Podgląd rotacji w wybranej zakładce
        /// </summary>
        public static FmPodgladRotacji Podglad(FmRotacja fm)
        {
            return Pole<TabControl>(fm, "tabControl1").SelectedTab.Controls.OfType<FmPodgladRotacji>().Single();
        }

        /// <summary>
        /// GetField returns null for an unknown name, which then fails with NullReferenceException
        /// rather than a clear message.
        /// </summary>
        public static T Pole<T>(object obiekt, string nazwa)
        {
            return (T)obiekt.GetType().GetField(nazwa, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(obiekt);
        }

        /// <summary>
        /// Matches by name and parameter count only, taking the first hit. Passing null, null fits
        /// (sender, EventArgs) handlers. An unknown name throws InvalidOperationException from
        /// First.
        /// </summary>
        public static object Wywolaj(object obiekt, string metoda, params object[] argumenty)
        {
            MethodInfo m = obiekt.GetType().GetMethods(BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance)
                .First(x => x.Name == metoda && x.GetParameters().Length == argumenty.Length);
            object wynik = m.Invoke(obiekt, argumenty);
            Application.DoEvents();
            return wynik;
        }

        /// <summary>
        /// Po otwarciu okna modalnego (dialog, MessageBox) wykonuje na nim akcję; zwraca tekst okna
        /// </summary>
        public static Func<string> GdyOkno(Action<Form> akcja)
        {
            string tytul = null;
            // A WinForms timer ticks on the UI thread, so it still fires inside a modal ShowDialog
            // loop. Call this before the action that opens the window, because that action blocks
            // until the window closes.
            Timer timer = new Timer { Interval = 50 };
            Form[] przed = Application.OpenForms.Cast<Form>().ToArray();
            timer.Tick += (s, e) =>
            {
                // Windows already open at registration are excluded, so a nested GdyOkno picks the
                // next new modal window, not its parent.
                Form okno = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && !przed.Contains(f));
                if (okno == null) return;
                // One-shot: stopped before the action, so a window opened by the action is not
                // taken again here.
                timer.Stop();
                // tekst okna, jego kontrolek i (MessageBox w Mono) pól tekstowych formatki
                tytul = string.Join(" ", new[] { okno.Text }.Concat(okno.Controls.Cast<Control>().Select(c => c.Text))
                    .Concat(okno.GetType().GetFields(BindingFlags.NonPublic | BindingFlags.Instance)
                        .Where(f => f.FieldType == typeof(string)).Select(f => (string)f.GetValue(okno))));
                akcja(okno);
            };
            timer.Start();
            // Yields null until a window has appeared.
            return () => tytul;
        }
    }
}
