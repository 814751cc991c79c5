/*
 * Loads the schema for the data's program version. A version map file next to the assembly picks a
 * schema file name, and XmlSerializer reads both files.
 */
using System.IO;
using System.Xml;
using System.Xml.Serialization;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.SchemaCheck
{
	public static class SchemaUtility
	{
		/// <summary>スキーマ確認マスタ（プログラムのバージョンごとのスキーマファイル名）。本体と同じフォルダに置く</summary>
		public const string MAP_FILENAME = "SchemaCheckMap.xml";

		/// <summary>
		/// データのプログラムバージョン（DataManager.Version）に対応するスキーマを読み込む。
		/// マスタに無いバージョンは最後（最新）のスキーマ。マスタかスキーマファイルが無ければ null。
		/// </summary>
		public static SchemaClass GetSchemaCheckClass(DataManager dm_)
		{
			// CodeBase: the folder the assembly was loaded from, also when it runs shadow-copied
			string dir = Path.GetDirectoryName(new System.Uri(typeof(SchemaUtility).Assembly.CodeBase).LocalPath);
			SchemaCheckMapFileClass map = Load<SchemaCheckMapFileClass>(Path.Combine(dir, MAP_FILENAME));
			if (map == null || map.ProgramVersions.Count == 0) return null;

			// The first map entry with a matching version wins; an unlisted version uses the last
			// entry.
			ProgramVersion version = map.ProgramVersions.Find(v => v.Version == dm_.Version)
				?? map.ProgramVersions[map.ProgramVersions.Count - 1];
			return Load<SchemaClass>(Path.Combine(dir, version.SchemaFileName));
		}

		private static T Load<T>(string path_) where T : class
		{
			// A missing file gives null, but a file that exists and does not deserialize makes
			// Deserialize throw. DTDs are prohibited and no resolver is set, so a document with a
			// DTD fails instead of loading.
			if (!File.Exists(path_)) return null;
			using (XmlReader reader = XmlReader.Create(path_, new XmlReaderSettings { DtdProcessing = DtdProcessing.Prohibit, XmlResolver = null }))
			{
				return (T)new XmlSerializer(typeof(T)).Deserialize(reader);
			}
		}
	}
}
