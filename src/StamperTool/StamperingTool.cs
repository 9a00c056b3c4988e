/*
 * A drawing tool named "stamper" with an empty tooltip. Its options panel is a
 * StamperOptionControl built on the given draw area. The constructor makes the panel once, and
 * Options hands back that same instance each time.
 */
using System.Windows.Forms;
using ZenneVio.RenmeVex.DrawEngine;
using ZenneVio.RenmeVex.Utils;

namespace ZenneVio.RenmeVex.StamperTool
{
    /// <summary>
    /// Class that implements the Stampering tool
    /// </summary>
    public class StamperingTool : BaseTool
    {
        #region Field defines

        private OptionsControl _options;
        ResourceCulture rc = new ResourceCulture();

        #endregion

        #region Public and protected members

        /// <summary>
        /// Get tool name
        /// </summary>
        public override string Name
        {
            get
            {
                return "stamper";
            }
        }

        /// <summary>
        /// Get tool tip
        /// </summary>
        public override string ToolTips
        {
            get
            {
                return "";
            }
        }

        /// <summary>
        /// Get tool option user control
        /// </summary>
        public override OptionsControl Options
        {
            get
            {
                return _options;
            }
        }

        #endregion

        #region Ctors

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="parent"></param>
        /// <param name="drawArea"></param>
        public StamperingTool(Control parent, DrawArea drawArea)
            : base(parent, drawArea)
        {
            // The type of options control created here is the only difference from StamperPrjTool;
            // the two tools share their name and tooltip.
            _options = new StamperOptionControl(drawArea);
        }

        #endregion
    }
}
