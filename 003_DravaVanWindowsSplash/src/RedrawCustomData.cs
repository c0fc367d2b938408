using System;
using System.Drawing.Drawing2D;
using System.ComponentModel;

namespace DravaVan.Windows.Splash
{
    /// <summary>
    /// Used as a parameter for custom callback method.
    /// </summary>
    public class RedrawCustomData
    {
        /// <summary>
        /// Object that contains all the additional data for redrawing
        /// </summary>
        private object _redrawData;
        internal RedrawCustomData()
        {
        }
        
        /// <summary>
        /// A constructor used to initialize the additional data for redrawing
        /// </summary>
        /// <param name="redrawData">Object with additional data for drawing.</param>
        public RedrawCustomData(object redrawData)
        {
            _redrawData = redrawData;
        }
        
        [Description("Gets Object with addtional data for drawing")]
        public object RedrawData
        {
        	get{return _redrawData;}
        }

        /// <summary>
        /// A safer way of passing empty value to a redraw method which has a parameter
        /// is to use this object instead of null
        /// </summary>
        public static RedrawCustomData Empty = new RedrawCustomData();
    }
}
