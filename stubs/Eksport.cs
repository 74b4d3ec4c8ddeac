// Stand-in for the MotoBiznes host: saving and reading objects as XML files and choosing the CSV export file, in the reports folder.
using System.IO;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace SelroTro.Ogolne
{
    public class CLEksport
    {
        /// <summary>
        /// Zapisuje obiekt do pliku XML wybranego w oknie. Zwraca ścieżkę albo null po anulowaniu
        /// </summary>
        public string SerializujDoXML<T>(T obj, string nazwaPliku, bool pytaj)
        {
            Directory.CreateDirectory(CLOgolne.SciezkaRaportow);
            string sciezka;
            using (SaveFileDialog okno = new SaveFileDialog { InitialDirectory = CLOgolne.SciezkaRaportow, FileName = nazwaPliku, Filter = "Pliki XML (*.xml)|*.xml" })
            {
                if (okno.ShowDialog() != DialogResult.OK)
                    return null;
                sciezka = okno.FileName;
            }
            using (StreamWriter plik = new StreamWriter(sciezka))
                new XmlSerializer(typeof(T)).Serialize(plik, obj);
            return sciezka;
        }
    }

    public class CLImport
    {
        /// <summary>
        /// Czyta obiekt z pliku XML; pusta ścieżka = wybór pliku w oknie. Po anulowaniu albo błędzie obj = default
        /// </summary>
        public bool DeserializujXML<T>(string sciezka, bool pytaj, out T obj)
        {
            obj = default(T);
            if (string.IsNullOrEmpty(sciezka))
            {
                Directory.CreateDirectory(CLOgolne.SciezkaRaportow);
                using (OpenFileDialog okno = new OpenFileDialog { InitialDirectory = CLOgolne.SciezkaRaportow, Filter = "Pliki XML (*.xml)|*.xml" })
                {
                    if (okno.ShowDialog() != DialogResult.OK)
                        return false;
                    sciezka = okno.FileName;
                }
            }
            try
            {
                using (StreamReader plik = new StreamReader(sciezka))
                    obj = (T)new XmlSerializer(typeof(T)).Deserialize(plik);
                return true;
            }
            catch (System.InvalidOperationException ex)
            {
                MessageBox.Show("Nie można wczytać pliku " + sciezka + ":\n" + (ex.InnerException ?? ex).Message, "MotoBiznes", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
        }
    }

    public class CLExport
    {
        /// <summary>
        /// Ścieżka pliku CSV (nazwa + ".csv" w folderze raportów); "" po anulowaniu
        /// </summary>
        public string Export_SciezkaCSV(string nazwa, bool pytaj)
        {
            Directory.CreateDirectory(CLOgolne.SciezkaRaportow);
            using (SaveFileDialog okno = new SaveFileDialog { InitialDirectory = CLOgolne.SciezkaRaportow, FileName = nazwa + ".csv", Filter = "Pliki CSV (*.csv)|*.csv" })
            {
                if (okno.ShowDialog() != DialogResult.OK)
                    return "";
                // użytkownik zgodził się zastąpić plik, a eksport dopisuje na końcu pliku
                if (File.Exists(okno.FileName))
                    File.Delete(okno.FileName);
                return okno.FileName;
            }
        }
    }
}
