/*
 * Two keyed collections for the schema model: ListTyohyo keeps forms by Id and ListMojiSize keeps
 * size entries by FieldNo. Each holds an item array and a parallel key array. Add grows both by
 * one slot, copying each into a new array, and the string indexers and Contains scan the keys
 * linearly. Enumeration yields items in insertion order. XmlSerializer handles IEnumerable types
 * through GetEnumerator and a public Add, so deserializing rebuilds the key array through Add.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Hand.Fendevio.SchemaCheck
{
	#region ListTyohyo ... 帳票の配列を登録、取得する

	[Serializable()]
	public class ListTyohyo<T>: System.Collections.Generic.IEnumerable<T> where T:TyohyoClass
	{
		private T[] _list;
		/// <summary>
		/// _ids[i] is the Id that item i had when it was added; setting an item through either
		/// indexer never updates it.
		/// </summary>
		private string[] _ids;
		public ListTyohyo()
		{
			_list = new T[] { };
			_ids = new string[] { };
		}
		public void Add(T item)
		{
			Array.Resize(ref _list, _list.Length + 1);
			_list[_list.Length - 1] = item;

			// _ids
			Array.Resize(ref _ids, _ids.Length + 1);
			_ids[_ids.Length - 1] = item.Id;
		}

		/// <summary>
		/// With duplicate Ids the first match wins, both here and in GetIndex.
		/// </summary>
		public bool Contains(string id)
		{
			foreach (string s in _ids)
			{
				if (s == id) return true;
			}
			return false;
		}

		public int Length
		{
			get
			{
				return _list.Length;
			}
		}
		/// <summary>
		/// 添字指定
		/// </summary>
		/// <param name="index"></param>
		/// <returns></returns>
		public T this[int index]
		{
			get{
				return _list[index];
			}
			set{
				_list[index] = value;
			}
		}
		/// <summary>
		/// 添字指定（ID指定）
		/// </summary>
		/// <param name="id"></param>
		/// <returns></returns>
		public T this[string id]
		{
			get
			{
				// An unknown id makes GetIndex return -1, so both get and set throw
				// IndexOutOfRangeException rather than returning null.
				return _list[GetIndex(id)];
			}
			set
			{
				_list[GetIndex(id)] = value;
			}
		}
		/// <summary>
		/// id_指定
		/// </summary>
		/// <param name="id_"></param>
		/// <returns></returns>
		private int GetIndex(string id_)
		{
			for (int i = 0; i < _ids.Length; i++)
			{
				if (_ids[i] == id_)
				{
					return i;
				}
			}
			return -1;
		}
		/// <summary>
		/// enumerable
		/// </summary>
		/// <returns></returns>
		public System.Collections.Generic.IEnumerator<T> GetEnumerator()
		{
			//yieldでforeachブロックに値を戻す
			foreach (T item in _list)
			{
				// The foreach captures the array that exists when enumeration starts. Add replaces
				// _list with a new array, so items added during enumeration are not yielded.
				yield return item;
			}
		}
		IEnumerator System.Collections.IEnumerable.GetEnumerator()
		{
			return this.GetEnumerator();
		}
	}
	#endregion

	#region ListMojiSize ... 文字サイズの配列を登録、取得する

	[Serializable()]
	public class ListMojiSize<T>: System.Collections.Generic.IEnumerable<T> where T:MojiSizeClass
	{
		private T[] _list;
		/// <summary>
		/// Follows the same rule as _ids: each FieldNo is captured at Add and is not refreshed by
		/// indexer writes.
		/// </summary>
		private string[] _fields;
		public ListMojiSize()
		{
			_list = new T[] { };
			_fields = new string[] { };
		}
		public void Add(T item)
		{
			Array.Resize(ref _list, _list.Length + 1);
			_list[_list.Length - 1] = item;

			// _fields
			Array.Resize(ref _fields, _fields.Length + 1);
			_fields[_fields.Length - 1] = item.FieldNo;
		}

		/// <summary>
		/// With duplicate field numbers the first match wins, both here and in GetIndex.
		/// </summary>
		public bool Contains(string fieldNo)
		{
			foreach (string s in _fields)
			{
				if (s == fieldNo) return true;
			}
			return false;
		}

		public int Length
		{
			get
			{
				return _list.Length;
			}
		}
		/// <summary>
		/// 添字指定
		/// </summary>
		/// <param name="index"></param>
		/// <returns></returns>
		public T this[int index]
		{
			get{
				return _list[index];
			}
			set{
				_list[index] = value;
			}
		}
		/// <summary>
		/// 添字指定（フィールド番号指定）
		/// </summary>
		/// <param name="fieldNo"></param>
		/// <returns></returns>
		public T this[string fieldNo]
		{
			get
			{
				// An unknown fieldNo gives index -1, so both get and set throw
				// IndexOutOfRangeException.
				return _list[GetIndex(fieldNo)];
			}
			set
			{
				_list[GetIndex(fieldNo)] = value;
			}
		}
		/// <summary>
		/// fieldNo_指定
		/// </summary>
		/// <param name="fieldNo_"></param>
		/// <returns></returns>
		private int GetIndex(string fieldNo_)
		{
			for (int i = 0; i < _fields.Length; i++)
			{
				if (_fields[i] == fieldNo_)
				{
					return i;
				}
			}
			return -1;
		}
		/// <summary>
		/// enumerable
		/// </summary>
		/// <returns></returns>
		public System.Collections.Generic.IEnumerator<T> GetEnumerator()
		{
			//yieldでforeachブロックに値を戻す
			foreach (T item in _list)
			{
				yield return item;
			}
		}
		IEnumerator System.Collections.IEnumerable.GetEnumerator()
		{
			return this.GetEnumerator();
		}
	}
	#endregion
}
