// Stand-in for the SAF Kernel's Params collection: the Kernel is a COM server that is not on this machine.
using System;
using System.Collections;
using System.Collections.Specialized;
using System.Globalization;
namespace Mellaria.SAF.SAFParamsTypeLib
{
    public class SAFParams : ISAFParams
    {
        private readonly OrderedDictionary values = new OrderedDictionary(StringComparer.OrdinalIgnoreCase);
        private string name = "";

        public int Count()
        {
            return values.Count;
        }

        public object this[string index]
        {
            get { if (!string.IsNullOrEmpty(index)) name = index; return Value; }
            set { if (!string.IsNullOrEmpty(index)) name = index; Value = value; }
        }

        public string Name
        {
            get { return name; }
        }

        public object Value
        {
            get { return ToString(name); }
            set { values[name] = Convert.ToString(value); }
        }

        public void Remove(string n)
        {
            values.Remove(n);
        }

        public bool Exists(string n)
        {
            return values.Contains(n);
        }

        public void Clear()
        {
            values.Clear();
        }

        public IEnumerator NewEnum()
        {
            return values.Keys.GetEnumerator();
        }

        public IEnumerator GetEnumerator()
        {
            return NewEnum();
        }

        public string ToString(string index = "", object value = null)
        {
            return (string)values[string.IsNullOrEmpty(index) ? name : index] ?? Convert.ToString(value);
        }

        public bool ToBoolean(string index = "", object value = null)
        {
            string text = ToString(index, value);
            bool flag;
            double number;
            return bool.TryParse(text, out flag) ? flag : double.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out number) && number != 0;
        }
    }
}
