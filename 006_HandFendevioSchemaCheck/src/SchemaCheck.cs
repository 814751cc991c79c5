/*
 * An XML-serializable model of the schema check master. SchemaCheckMapFileClass lists
 * ProgramVersion entries, each pairing a version string with a schema file name. SchemaClass holds
 * the forms, a character size table and the tab pages used to show errors. Each TyohyoClass
 * carries its Detail rules in Items plus a DBClass with a further Detail list, and each
 * MojiSizeClass carries N and L lists of SizeClass. The XmlArrayItem attributes name the element
 * type of each list.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Hand.Fendevio.SchemaCheck
{
	// スキーマ確認マスタ
	#region SchemaCheckMapFileClass ... 
	public class SchemaCheckMapFileClass
	{
		public SchemaCheckMapFileClass()
		{
			// Created here so that Add works on a freshly constructed instance.
			ProgramVersions = new List<ProgramVersion>();
		}
		[XmlArrayItem(typeof(ProgramVersion))]
		public List<ProgramVersion> ProgramVersions { get; set; }
		public void Add(ProgramVersion version_)
		{
			this.ProgramVersions.Add(version_);
		}

		public string Version { get; set; }
	}
	#endregion

	#region ProgramVersion ...

	public class ProgramVersion
	{
		public ProgramVersion() { }
		public string Version { get; set; }
		public string SchemaFileName { get; set; }
	}
	#endregion

	#region SchemaClass ... 

	public class SchemaClass
	{
		public SchemaClass()
		{
			// Both collections record TyohyoClass.Id or MojiSizeClass.FieldNo when Add runs. A
			// later change to either is not seen by their string indexers or by Contains.
			Tyohyos = new ListTyohyo<TyohyoClass>();
			MojiSizes = new ListMojiSize<MojiSizeClass>();

			ErrorTabPages = new List<TabPageSetting>();
		}

		public void Add(TyohyoClass tyohyo_)
		{
			this.Tyohyos.Add(tyohyo_);
		}
		public void Add(MojiSizeClass mojiLength_)
		{
			this.MojiSizes.Add(mojiLength_);
		}
		[XmlArrayItem(typeof(TyohyoClass))]
		public ListTyohyo<TyohyoClass> Tyohyos { get; set; }
		[XmlArrayItem(typeof(MojiSizeClass))]
		public ListMojiSize<MojiSizeClass> MojiSizes { get; set; }

	
		[XmlArrayItem(typeof(TabPageSetting))]
		public List<TabPageSetting> ErrorTabPages { get; set; }

		public string Version { get; set; }
	}
	#endregion

	#region TyohyoClass ... 

	public class TyohyoClass
	{
		/// <summary>
		/// Leaves Items and DB null; only the public constructor creates them.
		/// </summary>
		private TyohyoClass(){ }
		public TyohyoClass(string id_, string kubun_, STargets target_)
		{
			Id = id_;
			Kubun = kubun_;
			Target = target_;
			Items = new List<Detail>();
			DB = new DBClass();
		}

		public void Add(Detail item_)
		{
			this.Items.Add(item_);
		}

		/// <summary>
		/// This is the key ListTyohyo records at Add and uses for lookup.
		/// </summary>
		public string Id { get; set; }
		public string Kubun { get; set; }
		public STargets Target { get; set; }

		[XmlArrayItem(typeof(Detail))]
		public List<Detail> Items { get; set; }

		public DBClass DB { get; set; }
	}
	#endregion

	#region DBClass ...
	public class DBClass
	{
		public DBClass()
		{
			Items = new List<Detail>();
		}

		[XmlArrayItem(typeof(Detail))]
		public List<Detail> Items { get; set; }
	}

	#endregion

	#region Detail ... 
	public class Detail
	{
		private Detail(){ }

		public Detail(string mei_, string fields_, Categorys category_
			, STargets target_, STargets required_
			, int sizeN_, int sizeL_, bool usable_, bool isNum_, bool isHide_
			, string desField_, bool deleteCRLF_)
		{
			Mei = mei_;
			Fields = fields_;
			Category = category_;
			Target = target_;
			Required = required_;
			SizeN = sizeN_;
			SizeL = sizeL_;
			Usable = usable_;
			IsNum = isNum_;
			IsHide = isHide_;
			DesField = desField_;
			DeleteCRLF = deleteCRLF_;

			// Every Detail built through the public constructor starts with Skip false.
			Skip = false;
 }

		public string Mei { get; set; }
		public string Fields { get; set; }
		public Categorys Category { get; set; }
		public STargets Target { get; set; }
		public STargets Required { get; set; }
		public int SizeN { get; set; }
		public int SizeL { get; set; }
		public bool Usable { get; set; }
		public bool IsNum { get; set; }
		public bool IsHide { get; set; }
		public string DesField { get; set; }
		public bool DeleteCRLF { get; set; }
		public bool Skip { get; set; }
	}
	#endregion

	#region MojiSizeClass ... 
	public class MojiSizeClass
	{
		/// <summary>
		/// Leaves N and L null; the public constructor creates both as empty lists.
		/// </summary>
		private MojiSizeClass(){ }

		public MojiSizeClass(string fieldNo_)
		{
			FieldNo = fieldNo_;
			N = new List<SizeClass>();
			L = new List<SizeClass>();
		}

		/// <summary>
		/// This is the key ListMojiSize records at Add and uses for lookup.
		/// </summary>
		public string FieldNo { get; set; }
		public List<SizeClass> N { get; set; }
		public List<SizeClass> L { get; set; }
	}
	#endregion

	#region SizeClass ... 
	public class SizeClass
	{
		private SizeClass() { }

		public SizeClass(string fieldNo_, int size_)
		{
			FieldNo = fieldNo_;
			Size = size_;
		}

		public string FieldNo { get; set; }
		public int Size { get; set; }
	}
	#endregion

	#region TabPageSetting ... エラー帳票の表示先を定義する
	public class TabPageSetting
	{
		/// <summary>
		/// Leaves ColumnNames null; the public constructor creates it as an empty list.
		/// </summary>
		private TabPageSetting() { }

		public TabPageSetting(string key_, string text_)
		{
			Key = key_;
			DspText = text_;
			ColumnNames = new List<string>();
		}

		public string Key { get; set; }
		public string DspText { get; set; }

		public List<string> ColumnNames { get; set; }
	}
	#endregion
}
