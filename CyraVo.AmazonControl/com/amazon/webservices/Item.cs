/*
 * Serializable data class for one found item in the search response: the link to its detail page,
 * a medium image, and its discs, where each disc holds track titles.
 */
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;
using System;

namespace CyraVo.AmazonControl.com.amazon.webservices
{
    /// <summary>
    /// A found item: its shop page, its cover and its track list.
    /// </summary>
    [Serializable, DesignerCategory("code"), XmlType(AnonymousType=true, Namespace="http://webservices.amazon.com/AWSECommerceService/2005-01-19"), GeneratedCode("System.Xml", "2.0.50727.1433"), DebuggerStepThrough]
    public class Item
    {
        /// <summary>
        /// Each field stays null when the matching element is absent, so callers must check before
        /// use.
        /// </summary>
        private string detailPageURLField;
        private Image mediumImageField;
        private TracksDisc[] tracksField;
        public string DetailPageURL
        {
            get
            {
                return this.detailPageURLField;
            }
            set
            {
                this.detailPageURLField = value;
            }
        }
        
        public Image MediumImage
        {
            get
            {
                return this.mediumImageField;
            }
            set
            {
                this.mediumImageField = value;
            }
        }
        
        /// <summary>
        /// Read from a Tracks element whose Disc children become the array entries; null entries
        /// are not written as nil elements.
        /// </summary>
        [XmlArrayItem("Disc", IsNullable=false)]
        public TracksDisc[] Tracks
        {
            get
            {
                return this.tracksField;
            }
            set
            {
                this.tracksField = value;
            }
        }
    }
}
