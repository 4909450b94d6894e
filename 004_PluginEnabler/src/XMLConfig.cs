/*
 * Keeps string settings as key/value rows in a single DataSet table and saves them as XML, either
 * in a file beside the executable or at a chosen path. Each constructor creates the DataSet, then
 * _New works out the application directory and exe name, picks a default file path if none was
 * set, builds the table schema and can load the file. The indexer, Remove, KeyCount, Clear and
 * GetDataTable all use table 0, so InitializeDataset must run before any of them. SaveXML writes
 * whatever the table holds back to XMLPath.
 */
using System;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System.Data;

namespace PluginEnabler
{
	class XMLConfig
	{
		//This class provides methods to create, edit, load and save
		//XML configuration files - mostly for program settings.  It is
		//similar to a Key/Value structure, although comments and sections
		//are not implemented at this point.

		private string _XMLPath;			//path of loaded XML configuration file
		private string _AppPath;			//application's path (including filename)
		private string _ExeName;			//application's exe filename
		private DataSet _ds;				//internal in-memory structure that contains the settings
		private const string XML_Suffix = ".cfg";

		/// <summary>
		/// Yes is 0, so default(YesNoEnum) is Yes, while the optional parameter of the path
		/// constructor defaults to No.
		/// </summary>
		internal enum YesNoEnum : int
		{
			Yes = 0,
			No = 1
		}

		private void InitializeDataset()
		{
			//---initializes main dataset
			//Each application gets its own separate configuration file.  For example, if your program
			//is called InstallManager.exe, your configuration file will be called InstallManager.cfg, and
			//you can view it in Notepad or any other text editor application since it is simply XML.
			//This method sets up the internal memory structure for the application's configuration values,
			//and allows the Add/Edit/Load/Save/Etc. methods to work properly.
			//This is a private method and is not meant for general use

			_ds.DataSetName = _ExeName.ToLower();			//name of root XML document = name of application
			_ds.Tables.Add("appSettings");					//main table that contains keys and values
			_ds.Tables[0].Columns.Add("key", typeof(string));		//key column
			_ds.Tables[0].Columns.Add("value", typeof(string));		//value column

		}

		private void _New(YesNoEnum LoadXML)
		{
			//---initializes class (private)

			_AppPath = System.Reflection.Assembly.GetExecutingAssembly().Location;		//path + exe filename
			_ExeName = FileSystem.Dir(_AppPath, FileAttribute.Normal);					//exe filename w/o any path
			// Dir returns only the file name of the exe, and cutting that many characters off the
			// full path leaves the directory with its trailing separator; for C:\App\Tool.exe,
			// _ExeName is Tool.exe and _AppPath becomes C:\App\.
			_AppPath = System.IO.Path.GetFullPath(Strings.Left(_AppPath, Strings.Len(_AppPath) - Strings.Len(_ExeName)));

			// The default path is filled in only when the path constructor has not already set
			// one, which is why that constructor assigns XMLPath before calling _New.
			if (string.IsNullOrEmpty(_XMLPath))
			{
				ResetXMLPath();
			}
			InitializeDataset();

			if (LoadXML == YesNoEnum.Yes)
			{
				this.LoadXML();
			}

		}

		internal XMLConfig() 
		{
			//---default constructor

			_ds = new DataSet();

			_New(YesNoEnum.No);
		}

		internal XMLConfig(YesNoEnum LoadXML)
		{
			//---in case the user wants to immediately load a configuration (of default name)

			_ds = new DataSet();

			_New(LoadXML);
		}

		internal XMLConfig(string XMLPath, YesNoEnum LoadXML = YesNoEnum.No)
		{

			//---in case the user wants to load a specific XML configuration file

			_ds = new DataSet();

			this.XMLPath = XMLPath;
			
			_New(LoadXML);
		}

		internal void LoadXML()
		{
			//---loads configuration file as internal dataset

			try
			{
				//clear internal data prior to loading
				_ds.Clear();

				// ReadXml fills the appSettings table already built by InitializeDataset; a
				// missing or unreadable file ends up as the generic exception below.
				_ds.ReadXml(_XMLPath, System.Data.XmlReadMode.InferSchema);
			}
			catch(Exception e)
			{
				throw new Exception("Impossibile caricare " + _XMLPath + ".");
			}
		}

		internal void SaveXML()
		{
			//---writes configuration file from internal dataset
			try
			{
				_ds.WriteXml(_XMLPath);
			}
			catch(Exception e)
			{
				throw new Exception("Impossibile salvare " + _XMLPath + ".");
			}
		}

		[System.Runtime.CompilerServices.IndexerName("Value")]
		internal string this[string Key]
		{
			get
			{
				// The setter stores keys upper-cased and trimmed, so the lookup trims and
				// upper-cases Key the same way; a missing key returns an empty string rather than
				// throwing.
				DataView dv = new DataView(_ds.Tables[0]);
				int iKey = -1;
				dv.Sort = "key";
				iKey = dv.Find(Key.ToUpper().Trim());
				if (iKey > -1)
				{
					return Conversions.ToString(dv[iKey]["value"]);
				}
				else
				{
					return string.Empty;
				}
			}
			set
			{
				DataView dv = new DataView(_ds.Tables[0]);
				int iKey = -1;
				dv.Sort = "key";
				iKey = dv.Find(Key.ToUpper().Trim());
				if (iKey == -1)
				{
					//key doesn't exist, add
					string[] data = {Key.ToUpper().Trim(), value};
					_ds.Tables[0].Rows.Add(data);
				}
				else
				{
					//key exists, update
					dv[iKey]["key"] = Key.ToUpper().Trim();
					dv[iKey]["value"] = value;
				}
			}
		}

		internal int KeyCount()
		{
			//---gets the number of keys

			return _ds.Tables[0].Rows.Count;
		}

		internal void Clear()
		{
			//---clears all internal data (requires reset of XML filename to save)

			_ds.Tables[0].Rows.Clear();
		}
		
		internal string XMLPath
		{
			get { return _XMLPath; }
			set { _XMLPath = value; }
		}

		internal void ResetXMLPath()
		{
			//---automatically resets XML path to Path + ExeName + .cfg)

			_XMLPath = _AppPath + _ExeName.Replace(".exe", "") + XML_Suffix;
		}

		internal void Remove(string Key)
		{
			//---removes key from configuration

			DataView dv = new DataView(_ds.Tables[0]);
			int iKey = -1;
			
			dv.Sort = "key";
			iKey = dv.Find(Key.ToUpper().Trim());
			
			if (iKey > -1)
			{
				dv[iKey].Delete();
			}
			else
			{
				throw new Exception("Impossibile trovare la chiave specificata.");
			}
		}

		/// <summary>
		/// Returns the live table, so edits made through it change what SaveXML writes.
		/// </summary>
		internal DataTable GetDataTable()
		{
			//---returns the xml configuration file as a data table

			return _ds.Tables[0];
		}

	}
}
