using System;
using System.Data;
using System.IO;
using System.Reflection;

namespace AIFootball
{
	/// <summary>
	/// Loads, saves and deletes the teams XML file.
	/// </summary>
	public class MyXML
	{
		public string FilePath;
		public string XmlFileName = "teams.xml";
		public MyXML()
		{
			GetPath();
			// The file sits next to the executable.
			XmlFileName = Path.Combine(FilePath, XmlFileName);
		}

		public void DeleteFile()
		{
			// A missing or locked file is ignored silently.
			try
			{
				System.IO.File.Delete(XmlFileName);
			}
			catch(Exception)
			{}
		}//end DeleteFile

		public void SaveXML(DataSet ds)
		{
			ds.WriteXml(XmlFileName); 
		}//end SaveXml

		private void GetPath()
		{
			FilePath = Path.GetDirectoryName(new Uri(System.Reflection.Assembly.GetExecutingAssembly().GetName().CodeBase).LocalPath);
		}//end GetPath

		public void CreateSampleXML()
		{
		}

		/// <summary>
		/// Returns a dataset
		/// </summary>
		/// <returns></returns>
		public DataSet LoadXML()
		{
			try
			{
				DataSet dS = new DataSet();

				// Null is returned only when no file exists; a read error reaches the caller.
				if (!File.Exists(XmlFileName))
				{
					return null;
				}
				else
				{
					dS.ReadXml(XmlFileName);
					return dS;
				}
			}
			catch(FileNotFoundException)
			{ return null; }
		}//end LoadXML

	}//end MyXML
}//end namespace
