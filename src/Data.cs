/*
 * Holds shared state as get/set properties over private backing fields, with no validation or
 * locking, so any caller can read or overwrite each value at any time. Most numeric fields start
 * at int.MinValue until assigned. Only the last three properties are read-only, and they compute
 * their results from fixed private fields.
 */
using System.Windows.Forms;

namespace MixMaster_Online
{
    public class Data
    {

        private string ttt = "E";

        public string ttttt
        {
            get { return ttt; }
            set { ttt = value; }
        }


        private string ip = string.Empty;

        public string IP
        {
            get { return ip; }
            set { ip = value; }
        }

        /// <summary>
        /// Starting at int.MinValue rather than zero keeps an unassigned version apart from any
        /// small version number until a setter writes one.
        /// </summary>
        private int versionSite = int.MinValue;

        public int VersionSite
        {
            get { return versionSite; }
            set { versionSite = value; }
        }

        private int versionInstallee = int.MinValue;

        public int VersionInstallee
        {
            get { return versionInstallee; }
            set { versionInstallee = value; }
        }

        private string[] tableauAnnonces;

        public string[] TableauAnnonces
        {
            get { return tableauAnnonces; }
            set { tableauAnnonces = value; }
        }

        private int nombreMP = int.MinValue;

        public int NombreMP
        {
            get { return nombreMP; }
            set { nombreMP = value; }
        }

        private string newID = string.Empty;

        public string NewID
        {
            get { return newID; }
            set { newID = value; }
        }


        /// <summary>
        /// The int.MinValue initializer converts to the float -2147483648, which is exact because
        /// it is a power of two.
        /// </summary>
        private float pourcentProgressBar = int.MinValue;

        public float PourcentProgressBar
        {
            get { return pourcentProgressBar; }
            set { pourcentProgressBar = value; }
        }

        private int pidProcessusJeu = int.MinValue;

        public int PidProcessusJeu
        {
            get { return pidProcessusJeu; }
            set { pidProcessusJeu = value; }
        }

        private bool jeuLance;

        public bool JeuLance
        {
            get { return jeuLance; }
            set { jeuLance = value; }
        }

        private int versionLanceurSite = int.MinValue;

        public int VersionLanceurSite
        {
            get { return versionLanceurSite; }
            set { versionLanceurSite = value; }
        }

        /// <summary>
        /// Unlike the other version fields, this one starts at 2 rather than int.MinValue.
        /// </summary>
        private int versionLanceurActuel = 2;

        public int VersionLanceurActuel
        {
            get { return versionLanceurActuel; }
            set { versionLanceurActuel = value; }
        }



        private string ddd = "S";
        public string ddddd
        {
            get { return ddd; }
            set { ddd = value; }
        }


        private int premier = 9;
        private int deuxieme = 25;
        private int troisieme = 25;


        /// <summary>
        /// With premier fixed at 9, this always returns 4.
        /// </summary>
        public int Premier { get { return premier - 5; } }
        /// <summary>
        /// With the initial values, 25 + 9 - 9 - 21 + 2 gives 6; premier cancels out, so the result
        /// is deuxieme minus 19.
        /// </summary>
        public int Deuxieme { get { return deuxieme + 9 - premier - 21 + 2; } }
        /// <summary>
        /// Returns the constant 0, whatever the backing fields hold.
        /// </summary>
        public int Troisieme { get { return 0; } }
    }
}
