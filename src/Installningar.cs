using System.Windows.Forms;
using Un4seen.Bass;

namespace Ljudbordet
{
    public partial class Installningar : Form
    {
        /// <summary>
        /// Dialog texts come from SyraNia's assembly; a wrong base name throws at GetString.
        /// </summary>
        System.Resources.ResourceManager LocRM =
          new System.Resources.ResourceManager("Ljudbordet.Ljudbordet", typeof(SyraNia).Assembly);
    }
}
