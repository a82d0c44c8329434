/*
 * Carries one SQL statement together with its databaseParameter list and facts about the object it
 * belongs to: command type, table and object name, primary key name, key values before and after
 * saving, parent object, relation and property name. Values are only stored and returned here;
 * ToString renders the statement with its parameter values as one line.
 */
using System.Collections.Generic;

namespace database
{
	public class queryClass
	{
		public bool ignoreOnSerialize = false;
		private string query;
		private List<databaseParameter> parameters;
		public List<databaseParameter> Parameters {
			get
			{
				return parameters;
			} 
			set
			{
				parameters = value;
			}
		}


		public string Query
		{
			get
			{
				return query;
			}
			set
			{
				query = value;
			}
		}
		private string commandType;
		public string CommandType
		{
			get
			{
				return commandType;

			}
			set
			{
				commandType = value;
			}
		}
		public object zugehoerigesObjekt;

		public object ParentObject
		{
			get
			{
				return parentObject;
			}

			set
			{
				parentObject = value;
			}
		}

		public object parentObject;

		private string databasename;

		public string Databasename
		{
			get
			{
				return databasename;
			}

			set
			{
				databasename = value;
			}
		}

		private string objectName;

		public string ObjectName
		{
			get
			{
				return objectName;
			}

			set
			{
				objectName = value;
			}
		}

		private string primaryKeyName;

		public string PrimaryKeyName
		{
			get
			{
				return primaryKeyName;
			}

			set
			{
				primaryKeyName = value;
			}
		}

		private long primaryKeyValueBeforeSave;

		public long PrimaryKeyValueBeforeSave
		{
			get
			{
				return primaryKeyValueBeforeSave;
			}

			set
			{
				primaryKeyValueBeforeSave = value;
			}
		}

		private long primaryKeyValue;

		public long PrimaryKeyValue
		{
			get
			{
				return primaryKeyValue;
			}

			set
			{
				primaryKeyValue = value;
			}
		}

		private long parentPrimaryKeyValueBeforeSave;

		public long ParentPrimaryKeyValueBeforeSave
		{
			get
			{
				return parentPrimaryKeyValueBeforeSave;
			}

			set
			{
				parentPrimaryKeyValueBeforeSave = value;
			}
		}

		private string relation;

		public string Relation
		{
			get
			{
				return relation;
			}

			set
			{
				relation = value;
			}
		}

		private string propertyName;

		public string PropertyName
		{
			get
			{
				return propertyName;
			}

			set
			{
				propertyName = value;
			}
		}

		public override string ToString()
		{
			List<string> responseString = new List<string>();

			if(parameters!=null)
				foreach (databaseParameter par in parameters)
				{
					string tempValue = "";
					// Null values print as the word NULL because calling ToString on them would
					// throw.
					if (par.Value!=null)
					{
						tempValue = par.ParameterName + " = " + par.Value.ToString();
					}
					else
					{
						tempValue = par.ParameterName + " = NULL";
					}
					responseString.Add(tempValue);
				}
			
			return Query + " || Werte: " + string.Join(" | ", responseString.ToArray());
		}
	}
}
