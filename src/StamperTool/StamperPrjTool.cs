/*
 * A drawing tool named "stamper" with an empty tooltip. Its options panel is a StamperOpPrjControl
 * bound to the given draw area. The constructor creates the panel once, and Options returns that
 * same instance on every read.
 */
using System.Windows.Forms;
using ZenneVio.RenmeVex.DrawEngine;
using ZenneVio.RenmeVex.Utils;

namespace ZenneVio.RenmeVex.StamperTool
{
    /// <summary>
    /// The Tool that implement the StamperPrj feature.
    /// </summary>
    public class StamperPrjTool : BaseTool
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
                // StamperingTool returns this same name.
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
        public StamperPrjTool(Control parent, DrawArea drawArea)
            : base(parent, drawArea)
        {
            // The options control is given the same draw area that the base tool receives.
            _options = new StamperOpPrjControl(drawArea);
        }

        #endregion
    }
}
