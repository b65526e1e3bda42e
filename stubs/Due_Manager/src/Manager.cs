// Stand-in for the licence manager Due_Manager.Manager (licence file read through a Jet database,
// which can't be had here). It holds no licence, so it always refuses: testaLicenza and
// possiedeModulo answer false.
namespace Due_Manager
{
    public class Manager
    {
        /// <summary>
        /// Connection string of the licence database; kept, never opened.
        /// </summary>
        public string connectionLicense { get; set; }

        public bool testaLicenza(string chiave)
        {
            return false;
        }

        public bool possiedeModulo(int codiceModulo)
        {
            return false;
        }
    }
}
