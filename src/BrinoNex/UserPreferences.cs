namespace BrinoNex
{
    // ustawienia zapisywane do pliku prefs.xml (bez hasła)
    public class UserPreferences
    {
        public string AddressIP { get; set; }
        public int Port { get; set; }
        public string outputSelected { get; set; }
    }
}
