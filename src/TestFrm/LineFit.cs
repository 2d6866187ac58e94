/*
 * Holds named lists of strings and doubles in four groups: a base group, a Negative-prefixed
 * mirror of it, Ly and Hy lists, and Result lists. The struct only stores data and initialises no
 * field, so a default instance holds null in every list, and each list must be assigned before
 * use. Copying the struct copies the list references, so the copies share the same lists.
 */
using System.Collections.Generic;

namespace ServoPro.TestFrm
{
    public struct LineFit
    {
        public List<string> Name;
        public List<double> LA1;
        public List<double> LB1;
        public List<double> LA2;
        public List<double> LB2;
        public List<double> LC2;
        public List<double> MA1;
        public List<double> MB1;
        public List<double> HA1;
        public List<double> HB1;
        public List<double> HA2;
        public List<double> HB2;
        public List<double> HC2;
        public List<double> LValue;
        public List<double> HValue;

        /// <summary>
        /// Each field here repeats a name from the group above with a Negative prefix, but nothing
        /// in the struct keeps the two groups' lengths equal.
        /// </summary>
        public List<string> NegativeName;
        public List<double> NegativeLA1;
        public List<double> NegativeLB1;
        public List<double> NegativeLA2;
        public List<double> NegativeLB2;
        public List<double> NegativeLC2;
        public List<double> NegativeMA1;
        public List<double> NegativeMB1;
        public List<double> NegativeHA1;
        public List<double> NegativeHB1;
        public List<double> NegativeHA2;
        public List<double> NegativeHB2;
        public List<double> NegativeHC2;
        public List<double> NegativeLValue;
        public List<double> NegativeHValue;

        /// <summary>
        /// The Ly lists carry suffixes 1 to 4 and the Hy lists 10 to 100, and each one has a
        /// Negative counterpart.
        /// </summary>
        public List<double> Ly1;
        public List<double> Ly2;
        public List<double> Ly3;
        public List<double> Ly4;
        public List<double> Hy10;
        public List<double> Hy30;
        public List<double> Hy50;
        public List<double> Hy80;
        public List<double> Hy100;
        public List<double> NegativeLy1;
        public List<double> NegativeLy2;
        public List<double> NegativeLy3;
        public List<double> NegativeLy4;
        public List<double> NegativeHy10;
        public List<double> NegativeHy30;
        public List<double> NegativeHy50;
        public List<double> NegativeHy80;
        public List<double> NegativeHy100;

        /// <summary>
        /// These suffixes repeat the Ly and Hy suffixes, but this group has no Negative set.
        /// </summary>
        public List<double> Result1;
        public List<double> Result2;
        public List<double> Result3;
        public List<double> Result4;
        public List<double> Result10;
        public List<double> Result30;
        public List<double> Result50;
        public List<double> Result80;
        public List<double> Result100;
    }
}
