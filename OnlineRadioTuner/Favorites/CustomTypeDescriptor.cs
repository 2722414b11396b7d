/*
 * Lets a derived object choose which of its public properties a property grid sees, by answering
 * TypeDescriptor queries itself. Most members forward to TypeDescriptor with noCustomTypeDesc set
 * to true, which reads the object's own metadata without calling back into this class. The
 * property queries wrap each descriptor in a CustomPropertyDescriptor. The filtered overload also
 * drops properties whose PropertyBehaviour is not browsable. Behaviours are created by name on
 * demand and kept per instance.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Globalization;
using System.Reflection;
using System.Resources;
using System.Xml.Serialization;
using System.Windows.Forms;
using OnlineRadioTuner.Favorites;
namespace OnlineRadioTuner.Favorites
{
    public class CustomTypeDescriptor : ICustomTypeDescriptor
    {
        [NonSerialized]
        [Browsable(false)]
        private static ResourceManager s_ResourceManager = new
        ResourceManager("OnlineRadioTuner.Favorites.PropertyTexts", typeof(FormFavorites).Assembly);
        /// <summary>
        /// Maps property names to PropertyBehaviour objects; GetPropertyBehaviour fills it and
        /// GetProperties(Attribute[]) reads it.
        /// </summary>
        private Hashtable m_PropertyBehaviours = new Hashtable();
        /// <summary>
        /// Holds the last collection built by either GetProperties overload; the no-argument
        /// overload returns whatever is stored, including a set filtered by the other overload.
        /// </summary>
        [NonSerialized]
        [XmlIgnore]
        private PropertyDescriptorCollection m_CustomProperties;

        [Browsable(false)]
        [XmlIgnore]
        public Hashtable PropertyBehaviours
        {
            get { return m_PropertyBehaviours; }
        }

        public String GetClassName()
        {
            // The true argument makes TypeDescriptor skip this object's ICustomTypeDescriptor, so
            // these forwarding calls cannot recurse into themselves.
            return TypeDescriptor.GetClassName(this, true);
        }
        public AttributeCollection GetAttributes()
        {
            return TypeDescriptor.GetAttributes(this, true);
        }
        public String GetComponentName()
        {
            return TypeDescriptor.GetComponentName(this, true);
        }
        public TypeConverter GetConverter()
        {
            return TypeDescriptor.GetConverter(this, true);
        }
        public EventDescriptor GetDefaultEvent()
        {
            return TypeDescriptor.GetDefaultEvent(this, true);
        }
        public PropertyDescriptor GetDefaultProperty()
        {
            return TypeDescriptor.GetDefaultProperty(this, true);
        }
        public Object GetEditor(Type editorBaseType)
        {
            return TypeDescriptor.GetEditor(this, editorBaseType, true);
        }
        public EventDescriptorCollection GetEvents(Attribute[] attributes)
        {
            return TypeDescriptor.GetEvents(this, attributes, true);
        }
        public EventDescriptorCollection GetEvents()
        {
            return TypeDescriptor.GetEvents(this, true);
        }


        public PropertyDescriptorCollection GetProperties(Attribute[] attributes)
        {
            // if we're in design mode return the raw properties without our customization
            if (IsInDesignMode() == true)
            {
                return TypeDescriptor.GetProperties(this, attributes, true);
            }

            // Example: if Comment has a behaviour with Browsable false, base properties Name, URL
            // and Comment yield only Name and URL; a name with no behaviour stays visible.
            PropertyDescriptorCollection baseProps = TypeDescriptor.GetProperties(this, attributes, true);
            // Rebuilt on every call, so a changed behaviour takes effect on the next query.
            m_CustomProperties = new PropertyDescriptorCollection(null);

            foreach (PropertyDescriptor oProp in baseProps)
            {
                PropertyBehaviour propBehav = m_PropertyBehaviours[oProp.Name] as PropertyBehaviour;
                if (propBehav == null || propBehav.Browsable)
                {
                    m_CustomProperties.Add(new CustomPropertyDescriptor(this, oProp));
                }
            }

            return m_CustomProperties;
        }

        public PropertyDescriptorCollection GetProperties()
        {
            // Built once and never filtered by behaviours; later calls return the stored
            // collection.
            if (m_CustomProperties == null)
            {
                PropertyDescriptorCollection baseProps = TypeDescriptor.GetProperties(this, true);
                m_CustomProperties = new PropertyDescriptorCollection(null);

                foreach (PropertyDescriptor oProp in baseProps)
                {
                    m_CustomProperties.Add(new CustomPropertyDescriptor(this, oProp));
                }
            }
            return m_CustomProperties;
        }
        public Object GetPropertyOwner(PropertyDescriptor pd)
        {
            return this;
        }

        public virtual String GetLocalizedString(String key)
        {
            String str = s_ResourceManager.GetString(key);

            // When the resource has no entry, the key itself is returned, so an untranslated key
            // is shown as written.
            if (str == null)
            {
                str = key;
            }
            return str;
        }

        public PropertyBehaviour GetPropertyBehaviour(String propName)
        {
            if (propName == null || propName.Length == 0)
            {
                throw new ArgumentNullException("Property name cant be null or emoty");
            }

            PropertyBehaviour propBehav = m_PropertyBehaviours[propName] as PropertyBehaviour;

            if (propBehav != null)
            {
                return propBehav;
            }
            // Later calls with the same name return this same instance, so settings made on it
            // persist for this object.
            propBehav = new PropertyBehaviour(propName);
            m_PropertyBehaviours.Add(propName, propBehav);
            return propBehav;
        }

        public static bool IsInDesignMode()
        {
            string fullName = Assembly.GetEntryAssembly().FullName;

            // A case-insensitive substring test on the entry assembly's full name; any other host
            // counts as run time.
            if (fullName.ToLower(CultureInfo.InvariantCulture).IndexOf("devenv.exe") > -1)
                return true;
            else

                return false;
        }


    }
}
