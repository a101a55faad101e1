/*
 * Caches ORM rows per entity type, so a repeated Put hands back the row that is already cached.
 * IdentityMapTablesDictionary maps a Type to an IdentityMapRowsDictionary, which in turn maps an
 * integer hash to a row. Tables are created on demand by the tables dictionary's Get. Save gathers
 * the rows flagged MustSaveCachedDocument across all tables and saves them.
 * Put(ReferenceDescriptor) preloads related rows through batched IN queries.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Fendezo.Framework.Core.Orm;
using Fendezo.Soldavik.Core.Orm;

namespace Fendezo.Soldavik.Core.Orm
{
	public class IdentityMap
	{
		/// <summary>
		/// Shared by all maps; GetGlobalIdentity returns -1, -2, -3 and so on, in call order.
		/// </summary>
		static int globalIdentity = 0;

		private IdentityMapTablesDictionary tables;

		public static int GetGlobalIdentity()
		{
			globalIdentity++;

			return -globalIdentity;
		}

		public IdentityMap()
		{
			tables = new IdentityMapTablesDictionary();
		}

		public void Clear()
		{
			if (tables != null)
				tables.Clear();
		}

		public bool IsTableCached(Type type)
		{
			if (tables == null)
				return false;

			return tables.ContainsKey(type);
		}

		public void ClearTableCache(Type type)
		{
			if (tables.ContainsKey(type))
				tables[type].Clear();
		}

		public OrmEntityRowCore Put(OrmEntityRowCore data)
		{
			if (data == null)
				return null;

			// The lookup hashes data.Identity, while AddData keys a new entry by
			// data.GetHashCode().
			OrmEntityRowCore newData = this.Get(data);

			//Se encontrar retorna
			if (newData != null)
				return newData;

			//Se não, adiciona
			newData = tables.AddData(data);

			// This is the given row when it was added, or null if its hash was already present in
			// the type's table.
			return newData;
		}

		public void Put(Type type)
		{
			// Creates an empty table for the type if none exists, so IsTableCached then returns
			// true.
			tables.Get(type);
		}

		public bool TryGet<T>(string key, out T result) where T : OrmEntityRowCore, new()
		{
			int hashCode = OrmEntityRowCore.GetIdentityHashCode(key);

			// Returns true with a null result when the cached row is not a T.
			return tables.TryGetData(hashCode, out result);
		}

		public void Put<T>(string key, T data) where T : OrmEntityRowCore, new()
		{
			int hashCode = OrmEntityRowCore.GetIdentityHashCode(key);

			T newData = default(T);

			//Se encontrar retorna
			if (tables.TryGetData(hashCode, out newData)) return;

			//Se não, adiciona na tabela
			newData = tables.AddData(hashCode, data);
		}

		public void Put<T>(IList list) where T : OrmEntityRowCore, new()
		{
			OrmEntity<T> ent = new OrmEntity<T>();

			foreach (var item in list)
			{
				OrmEntityRowCore ditem = null;

				// Items that are not ORM rows are skipped.
				if (item is OrmEntityRowCore)
					ditem = (OrmEntityRowCore)item;

				if (ditem != null)
					this.Put(ditem);
			}
		}

		public OrmEntityRowCore Get(Type type, object identity)
		{
			int hashCode = OrmEntityRowCore.GetIdentityHashCode(identity);

			return tables.GetData(type, hashCode);
		}

		public OrmEntityRowCore Get(OrmEntityRowCore data)
		{
			int hashCode = OrmEntityRowCore.GetIdentityHashCode(data.Identity);

			return tables.GetData(data.GetType(), hashCode);
		}

		public IEnumerable<T> GetListByQuery<T>(Expression expression) where T : OrmEntityRowCore, new()
		{
			Type type = typeof(T);
			string typeName = type.Name;

			IEnumerable<T> result = null;

			if (tables.ContainsKey(type))
			{
				Table ormTable = FendezoApplication.EnvironmentCore.Database.GetTable(type);
				expression.Prepare(ormTable);

				// The result is lazy: the filter runs over the live table each time it is
				// enumerated, so changing that table during enumeration throws
				// InvalidOperationException.
				result = tables[type].Values.Where(item => expression.IsTrue(item)).Cast<T>();
				return result;
			}

			// Returns null, not an empty sequence, when the type has never been cached.
			return result;
		}

		public List<OrmEntityRowCore> GetList(Type type)
		{
			List<OrmEntityRowCore> result = new List<OrmEntityRowCore>();

			if (tables.ContainsKey(type))
			{
				foreach (var item in tables[type])
				{
					result.Add(item.Value);
				}
			}

			return result;
		}

		private bool isSaveInProgress = false;
		public bool IsSaveInProgress { get { return isSaveInProgress; } }

		public void Save()
		{
			// A call made while a save is running returns at once. The finally block resets the
			// flag even when saving throws.
			if (isSaveInProgress)
				return;

			try
			{
				isSaveInProgress = true;

				//Salva somente os dados dos documentos que tiverem
				//sido editados
				tables.Save();
			}
			catch
			{
				throw;
			}
			finally
			{
				isSaveInProgress = false;
			}
		}

		public void ForEach<T>(Action<OrmEntityRowCore> action)
		{
			if (!tables.ContainsKey(typeof(T)))
				return;

			var cachedRows = tables[typeof(T)].Values;

			// ToList snapshots the rows, so the action may add or remove rows of this table.
			foreach (var row in cachedRows.ToList())
			{
				action(row);
			}
		}

		public void PerformKeyChange(OrmEntityRowCore data, object oldKey)
		{
			// Re-keys a row from the hash of its old key to its current GetHashCode().
			tables.PerformKeyChange(data.GetType(), OrmEntityRowCore.GetIdentityHashCode(oldKey));
		}

		public bool CheckKeyExist(OrmEntityRowCore data, int key)
		{
			// The lookup creates an empty table for the type if one is missing.
			return tables.CheckIfKeyExists(data.GetType(), key);
		}

		public void Put(IdentityMap other)
		{
			try
			{
				// Every row of the other map goes through Put, so rows already cached here are
				// kept. Any exception ends the copy silently, leaving it partial.
				foreach (var table in other.tables)
				{
					table.Value
						.Select(item => item.Value)
						.ToList()
						.ForEach(item => Put(item));
				}
			}
			catch
			{
			}
		}

		public void Put(ReferenceDescriptor reference)
		{
			IdentityMapRowsDictionary currentTable;
			if (!tables.TryGetValue(reference.Table, out currentTable)) return;

			try
			{
				// These are the distinct key values of the referencing rows; a missing KeyInfo
				// yields null.
				var filtered = currentTable.Select(item => reference?.KeyInfo?.GetValue(item.Value)).GroupBy(item => item).Select(item => item.Key);

				// Example: 25,000 distinct keys with a limit of 10,000 run three IN queries, of
				// 10,000, 10,000 and 5,000 keys.
				while (filtered.Count() > 0)
				{
					var itemsToSearch = filtered.Take(FendezoApplication.EnvironmentCore.Database.MaxLongQueryStringLength);
					filtered = filtered.Skip(FendezoApplication.EnvironmentCore.Database.MaxLongQueryStringLength);

					// grab the rows we need at this time
					FendezoApplication.EnvironmentCore.GetEmptyOrmEntityRow().GetList(FendezoApplication.EnvironmentCore, reference.RelatedTable, new Expression().In(reference.Attribute.RelatedKey, itemsToSearch.ToList()), this);
				}
			}
			catch
			{
			}
		}
	}

	/// <summary>
	/// Define a tabela e as linhas de cada tabela a ser adicionada mo Identity Map
	/// </summary>
	public class IdentityMapRowsDictionary : Dictionary<int, OrmEntityRowCore>
	{
		public Type Type { get { return this.type; } }

		private Type type;

		/// <summary>
		/// identityChangeLoacker guards PerformKeyChange and syncRoot guards AddData.
		/// </summary>
		private object identityChangeLoacker = new object();
		private object syncRoot = new object();

		public IdentityMapRowsDictionary(Type type)
		{
			this.type = type;
		}

		internal OrmEntityRowCore AddData(int hash, OrmEntityRowCore data)
		{
			OrmEntityRowCore result = null;

			// The check and the add happen under one lock, so two callers cannot both insert the
			// same hash; the second one gets null.
			lock (syncRoot)
			{
				if (!this.ContainsKey(hash))
				{
					result = data;
					this.Add(hash, data);
				}
			}

			return result;
		}

		public void PerformKeyChange(int oldValue)
		{
			lock (identityChangeLoacker)
			{
				var item = GetData(oldValue);

				if (item == null) return;
				// Does nothing when the row is missing or when its new hash is already used by an
				// entry.
				if (ContainsKey(item.GetHashCode())) return;
				Remove(oldValue);
				Add(item.GetHashCode(), item);
			}
		}

		public bool CheckKeyExists(int key)
		{
			return ContainsKey(key);
		}

		public OrmEntityRowCore AddData(OrmEntityRowCore data)
		{
			// A null row is stored under key 0.
			return AddData(data != null ? data.GetHashCode() : 0, data);
		}

		internal OrmEntityRowCore GetData(int hashCode)
		{
			OrmEntityRowCore data = null;

			if (!this.TryGetValue(hashCode, out data)) data = null;

			return data;
		}
	}

	/// <summary>
	/// Define tabelas das linhas a serem armazenadas no Identity Map
	/// </summary>
	public class IdentityMapTablesDictionary : Dictionary<Type, IdentityMapRowsDictionary>
	{
		public OrmEntityRowCore AddData(OrmEntityRowCore data)
		{
			// The type's table is created on first use.
			var table = this.Get(data.GetType());

			return table.AddData(data);
		}

		internal T AddData<T>(int hashCode, T data) where T : OrmEntityRowCore, new()
		{
			var result = this.Get(typeof(T)).AddData(hashCode, data);

			return result as T;
		}

		public OrmEntityRowCore GetData(Type type, int hashCode)
		{
			OrmEntityRowCore result = null;

			IdentityMapRowsDictionary table = null;

			if (this.TryGetValue(type, out table))
				result = table.GetData(hashCode);

			return result;
		}

		internal bool TryGetData<T>(int hashCode, out T result) where T : OrmEntityRowCore, new()
		{
			result = default(T);

			IdentityMapRowsDictionary table = null;

			if (!this.TryGetValue(typeof(T), out table))
				return false;

			OrmEntityRowCore dresult;

			if (!table.TryGetValue(hashCode, out dresult))
				return false;

			result = dresult as T;

			return true;
		}

		internal IdentityMapRowsDictionary Get(Type type)
		{
			IdentityMapRowsDictionary result = null;

			if (!TryGetValue(type, out result))
			{
				result = new IdentityMapRowsDictionary(type);

				this[type] = result;
			}

			return result;
		}

		internal void Save()
		{
			// All rows are gathered into dataToSave before any Save(true) call, so no save runs
			// while the dictionaries are being enumerated.
			var items = this.Values.ToList();
			List<OrmEntityRowCore> dataToSave = new List<OrmEntityRowCore>();

			foreach (var item in items)
			{
				if (item != null)
				{
					var listToSave = item.Where(row => row.Value != null && row.Value.MustSaveCachedDocument);

					if (listToSave != null && listToSave.Count() > 0)
					{
						var dataConverted = listToSave.Select(row => row.Value);

						if (dataConverted != null && dataConverted.Count() > 0)
							dataToSave.AddRange(dataConverted);
					}
				}
			}

			dataToSave.ForEach(item => { item.Save(true); });
		}

		public void PerformKeyChange(Type type, int oldValue)
		{
			var table = this.Get(type);

			if (table != null) table.PerformKeyChange(oldValue);
		}

		public bool CheckIfKeyExists(Type type, int key)
		{
			var table = this.Get(type);

			return ((table != null) && table.CheckKeyExists(key));
		}
	}
}
