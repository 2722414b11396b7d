/*
 * Forwards reads, writes, resets and type information to the wrapped PropertyDescriptor unchanged.
 * Only DisplayName and Description are replaced, by the owner's lookup of the wrapped texts, so a
 * property grid showing the owner gets translated labels.
 */
using System;
using System.ComponentModel;
namespace OnlineRadioTuner.Favorites
{
    /// <summary>
    /// Wraps a property of a CustomTypeDescriptor. Its DisplayName and Description attributes hold
    /// resource keys, shown as the owner's localized texts.
    /// </summary>
    public class CustomPropertyDescriptor : PropertyDescriptor
    {
        private CustomTypeDescriptor m_Owner;
        private PropertyDescriptor m_Property;

        /// <summary>
        /// base(property) copies the wrapped descriptor's name and attributes. m_Property is kept
        /// as well, because every override below calls through to it.
        /// </summary>
        public CustomPropertyDescriptor(CustomTypeDescriptor owner, PropertyDescriptor property)
            : base(property)
        {
            m_Owner = owner;
            m_Property = property;
        }

        public override string DisplayName
        {
            // The wrapped DisplayName serves as the key, and the text returned by the lookup is
            // what the grid shows.
            get { return m_Owner.GetLocalizedString(m_Property.DisplayName); }
        }

        public override string Description
        {
            get { return m_Owner.GetLocalizedString(m_Property.Description); }
        }

        public override Type ComponentType
        {
            get { return m_Property.ComponentType; }
        }

        public override bool IsReadOnly
        {
            get { return m_Property.IsReadOnly; }
        }

        public override Type PropertyType
        {
            get { return m_Property.PropertyType; }
        }

        public override bool CanResetValue(object component)
        {
            return m_Property.CanResetValue(component);
        }

        public override object GetValue(object component)
        {
            return m_Property.GetValue(component);
        }

        public override void ResetValue(object component)
        {
            m_Property.ResetValue(component);
        }

        public override void SetValue(object component, object value)
        {
            m_Property.SetValue(component, value);
        }

        public override bool ShouldSerializeValue(object component)
        {
            return m_Property.ShouldSerializeValue(component);
        }
    }
}
