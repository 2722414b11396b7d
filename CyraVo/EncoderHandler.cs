/*
 * Loads, queries and saves the recording profiles as one XML file in the application's store
 * folder. EncoderHandler reads the file on construction and falls back to an empty MyProfiles when
 * the file is missing or is not valid profile XML. SaveProfiles writes the whole collection back.
 * MyProfiles keeps the profiles in insertion order in an ArrayList and finds them by index or
 * exact name. XmlSerializer reads items through the int indexer and restores them through
 * Add(BaseEncoder), and XmlInclude lets each concrete encoder type round-trip.
 */
using System;
using System.Collections;
using System.IO;
using System.Xml.Serialization;
using CyraVo.OnlineRadioTuner.Common;
using System.Windows.Forms;

namespace CyraVo
{
	/// <summary>
	/// Summary description for EncoderHandler.
	/// </summary>
	public class EncoderHandler
	{
		private MyProfiles _Profiles;
		/// <summary>
		/// Appended directly, so the store folder is expected without a trailing separator: a
		/// folder of C:\Data yields C:\Data\RecordingProfiles.xml.
		/// </summary>
		private const string FILENAME = @"\RecordingProfiles.xml";

		public MyProfiles Profiles
		{
			get{return this._Profiles;}
			set{this._Profiles = value;}
		}

		public EncoderHandler()
		{
			LoadProfiles();
		}

		public void LoadProfiles()
		{
			LoadProfiles(Utilities.GetStoreFolder() + FILENAME);
		}

		public void LoadProfiles(string fileName)
		{
			XmlSerializer mySerializer = new XmlSerializer(typeof(MyProfiles));
			// Both handlers are empty, so unknown elements and nodes are skipped and loading
			// continues.
			mySerializer.UnknownElement += new XmlElementEventHandler(mySerializer_UnknownElement);
			mySerializer.UnknownNode += new XmlNodeEventHandler(mySerializer_UnknownNode);
			try
			{
				using (FileStream fs = new FileStream(fileName, FileMode.Open))
				{
					this._Profiles = (MyProfiles) mySerializer.Deserialize(fs);
					fs.Close();
				}
			}
			catch (System.InvalidOperationException)
			{
				// XmlSerializer reports malformed or unexpected XML as InvalidOperationException.
				// In that case, and for a missing file, the result is an empty collection; other
				// IO errors such as a missing folder propagate to the caller.
				this.Profiles = new MyProfiles();
			}
			catch (System.IO.FileNotFoundException)
			{
				this.Profiles = new MyProfiles();
			}
		}

		private void mySerializer_UnknownNode(object sender, XmlNodeEventArgs e)
		{
		}

		private void mySerializer_UnknownElement(object sender, XmlElementEventArgs e)
		{
		}

		public void SaveProfiles()
		{
			SaveProfiles(Utilities.GetStoreFolder() + FILENAME);
		}

		public void SaveProfiles(string fileName)
		{
			_Profiles.CollectionName = "Profiles";
			XmlSerializer mySerializer = new XmlSerializer(typeof(MyProfiles));
			// StreamWriter replaces any existing file, so the saved XML holds exactly the current
			// collection.
			using (TextWriter writer = new StreamWriter(fileName))
			{
				mySerializer.Serialize(writer, _Profiles);
			}
		}

		public BaseEncoder GetByName(string Name)
		{
			// Null when no profile has that name; with duplicate names the first in list order
			// wins.
			return this.Profiles[Name];
		}

		public string[] GetArray()
		{
			ArrayList profiles = new ArrayList();
			foreach(BaseEncoder enc in this.Profiles)
			{
				profiles.Add(enc.Name);
			}
			return (string[]) profiles.ToArray(typeof(string));
		}

		public string GetDefaultProfileName()
		{
			// Returns the first profile flagged IsDefault in list order, or an empty string when
			// none is; GetDefaultProfile below does the same but returns the profile or null.
			for (int i = 0; i < this._Profiles.Count; i++)
			{
				if(_Profiles[i].IsDefault)
					return _Profiles[i].Name;
			}
			return String.Empty;
		}

		public BaseEncoder GetDefaultProfile()
		{
			for (int i = 0; i < this._Profiles.Count; i++)
			{
				if(_Profiles[i].IsDefault)
					return _Profiles[i];
			}
			return null;
		}
	}

	[XmlInclude(typeof(MyFAACEncoder))]
	[XmlInclude(typeof(MyLAMEEncoder))]
	[XmlInclude(typeof(MyOGGEncoder))]
	[XmlInclude(typeof(MyWMAEncoder))]
	[XmlInclude(typeof(BaseEncoder))]
	public class MyProfiles :ICollection
	{
		public string CollectionName;

		// Use an ArrayList to hold the BaseEncoders.
		private ArrayList encArray = new ArrayList();

		public BaseEncoder this[int index]
		{
			get{ return (BaseEncoder) encArray[index]; }
		}

		public BaseEncoder this[string name]
		{
			get{ 
				foreach(BaseEncoder recPro in this.encArray)
				{
					if(recPro.Name == name)
						return recPro;
				}
				return null;
			}
		}

		public void Remove(BaseEncoder item)
		{
			encArray.Remove(item);
		}

		public void RemoveAt(int index)
		{
			encArray.RemoveAt(index);
		}

		public void RemoveAt(string item)
		{	
			// Removes only the first profile whose name matches exactly; an unknown name leaves
			// the list unchanged.
			for (int i = 0; i < encArray.Count; i++)
			{
				if(((BaseEncoder) encArray[i]).Name == item)
				{
					encArray.RemoveAt(i);
					return;
				}
			}
		}

		public void SetAsDefault(string item)
		{
			// Every profile is visited: matching names become default and all others are cleared,
			// so an unknown name leaves no default at all.
			for (int i = 0; i < encArray.Count; i++)
			{
				if(((BaseEncoder) encArray[i]).Name == item)
				{
					((BaseEncoder) encArray[i]).IsDefault = true;
				}
				else 
				{
					((BaseEncoder) encArray[i]).IsDefault = false;
				}
			}
		}

		public void CopyTo(Array a, int index)
		{
			encArray.CopyTo(a, index);
		}

		public int Count
		{
			get { return encArray.Count; }
		}

		public object SyncRoot
		{
			get { return this; }
		}

		public bool IsSynchronized
		{
			get { return false; }
		}

		public IEnumerator GetEnumerator()
		{
			return encArray.GetEnumerator();
		}

		public void Add(BaseEncoder newEncoder)
		{
			encArray.Add(newEncoder);
		}

		public void Add(BaseEncoder newEncoder, bool SelectMe)
		{
			newEncoder.SelectMe = SelectMe;
			encArray.Add(newEncoder);
		}

		public void Add(MyFAACEncoder newEncoder, bool SelectMe)
		{
			newEncoder.SelectMe = SelectMe;
			encArray.Add(newEncoder);
		}

		public void Add(MyLAMEEncoder newEncoder, bool SelectMe)
		{
			newEncoder.SelectMe = SelectMe;
			encArray.Add(newEncoder);
		}

		public void Add(MyOGGEncoder newEncoder, bool SelectMe)
		{
			newEncoder.SelectMe = SelectMe;
			encArray.Add(newEncoder);
		}

		public void Add(MyWMAEncoder newEncoder, bool SelectMe)
		{
			newEncoder.SelectMe = SelectMe;
			encArray.Add(newEncoder);
		}

		#region ICollection Members

		void System.Collections.ICollection.CopyTo(Array array, int index)
		{
			encArray.CopyTo(array, index);
		}

		int System.Collections.ICollection.Count
		{
			get { return encArray.Count; }
		}

		bool System.Collections.ICollection.IsSynchronized
		{
			get { return encArray.IsSynchronized; }
		}

		object System.Collections.ICollection.SyncRoot
		{
			get { return encArray.SyncRoot; }
		}

		#endregion

		#region IEnumerable Members

		System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
		{
			return encArray.GetEnumerator();
		}

		#endregion
	}

}
