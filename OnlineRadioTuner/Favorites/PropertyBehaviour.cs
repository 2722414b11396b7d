namespace OnlineRadioTuner.Favorites
{
    /// <summary>
    /// How CustomTypeDescriptor shows one property. A new behaviour is browsable.
    /// </summary>
    public class PropertyBehaviour
    {
        private string _Name;
        private bool _Browsable = true;

        public PropertyBehaviour(string name)
        {
            _Name = name;
        }

        public string Name
        {
            get { return _Name; }
        }

        public bool Browsable
        {
            get { return _Browsable; }
            set { _Browsable = value; }
        }
    }
}
