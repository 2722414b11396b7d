/*
 * Serializable data classes for an item's track list: each disc holds its tracks, and each track
 * holds only its title text.
 */
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;
using System;

namespace CyraVo.AmazonControl.com.amazon.webservices
{
    /// <summary>
    /// One disc of an item's track list.
    /// </summary>
    [Serializable, DesignerCategory("code"), XmlType(AnonymousType=true, Namespace="http://webservices.amazon.com/AWSECommerceService/2005-01-19"), GeneratedCode("System.Xml", "2.0.50727.1433"), DebuggerStepThrough]
    public class TracksDisc
    {
        private TracksDiscTrack[] trackField;
        /// <summary>
        /// Repeated Track elements, with no wrapper, fill this array in document order; it is null
        /// when a disc lists no tracks.
        /// </summary>
        [XmlElement("Track")]
        public TracksDiscTrack[] Track
        {
            get
            {
                return this.trackField;
            }
            set
            {
                this.trackField = value;
            }
        }
    }

    /// <summary>
    /// One track title, held as the element's text.
    /// </summary>
    [Serializable, DesignerCategory("code"), XmlType(AnonymousType=true, Namespace="http://webservices.amazon.com/AWSECommerceService/2005-01-19"), GeneratedCode("System.Xml", "2.0.50727.1433"), DebuggerStepThrough]
    public class TracksDiscTrack
    {
        private string valueField;
        /// <summary>
        /// The title is the element's own text content, not a child element or attribute.
        /// </summary>
        [XmlText]
        public string Value
        {
            get
            {
                return this.valueField;
            }
            set
            {
                this.valueField = value;
            }
        }
    }
}
