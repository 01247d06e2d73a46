/*
 * Holds a path of string segments with an optional server prefix, written as "server:a.b.c". The
 * constructors either parse that text or take segment arrays. Append, Insert and Remove leave the
 * receiver unchanged and return a new DataPath with the same server. ToString produces the text
 * that the string constructor parses back, and the nested converter relies on that pair both to
 * turn strings into paths and to serialize paths as constructor calls. Equality and hashing
 * compare the server and then each segment in order.
 */
using System;
using System.Reflection;
using System.Globalization;
using System.ComponentModel;
using System.ComponentModel.Design.Serialization;

using CoDIA.BasicDataTypes;

namespace PrireLin.BaseLib.CALTEZO.DataAccess
{
	[TypeConverter(typeof(PrireLin.BaseLib.CALTEZO.DataAccess.DataPath.DataPathConverter))]
	public class DataPath: ICloneable
	{
		/// <summary>
		/// Segments in order. Every constructor sets this to a non-null array, using an empty array
		/// for null input.
		/// </summary>
		private string[] path;
		/// <summary>
		/// An empty string means no server, and ToString then writes no colon.
		/// </summary>
		private string server = string.Empty;

		public string Server
		{
			get { return server; }
		}
		
		public string this[int index]
		{
			get 
			{ 
                if(index>=0 && index<path.Length)
                {
                    return path[index];
                }
                else
                {
                    throw new System.ArgumentException("Index is out of range!","index"); 
                }
            }
		}
        
        public int Length
        {
            get { return path.Length; }
        }

		public DataPath()
		{
			path = new string[0];			
		}

		/// <summary>
		/// The text is split on '.' first, and only the first segment is then split on ':'. For
		/// example, "srv:a.b" gives {"srv:a","b"}, then {"srv","a"}, so the server is "srv" and the
		/// path is {"a","b"}. A colon in a later segment stays in that segment. An empty string
		/// gives one empty segment.
		/// </summary>
		public DataPath(string dataPath)
		{		
			if(dataPath == null)
			{
				path = new string[0];	
                return;
			}
            
            string[] sa1 = dataPath.Split('.');            
            string[] sa2 = sa1[0].Split(':');
            if (sa2.Length == 2)
            {
                server = sa2[0];
                sa1[0] = sa2[1];
            }
            else if (sa2.Length > 2)
            {
                    throw new System.ArgumentException("Parameter is not a valid datapath! It must not have more than one server seperator character ':'", "dataPath");
            }
			path = sa1;
		}

		public DataPath(string[] dataPath)
		{
			if(dataPath == null)
			{
				path = new string[0];
                return;
			}
			// The array is stored without a copy, so the path shares it with the caller.
			path = dataPath;
		}

		/// <summary>
		/// The segments are set by the chained constructor first. A null server becomes the empty
		/// string so that ToString and Equals can compare it.
		/// </summary>
		public DataPath(string server, string[] dataPath) : this(dataPath)
		{
			if(server == null)
			{
				this.server = String.Empty;
				return;
			}
			this.server = server;
		}

		public DataPath(DataObjectReferenceValue dataObjectReference)
		{		
			if(dataObjectReference == null || dataObjectReference.Value == null)
			{
				path = new string[0];	
                return;
			}	
			// The segment array is copied here, unlike the string[] constructor.
			path = (string[])dataObjectReference.Value.Clone();		
		}

		public DataPath(string server, DataObjectReferenceValue dataObjectReference) : this(dataObjectReference)
		{		
			if(server == null)
			{
				this.server = String.Empty;
				return;
			}
			this.server = server;
		}

		public DataPath Append(string[] dataPath) 
		{
			// For example, {"a"} appended with {"b","c"} gives {"a","b","c"}, keeping this path's
			// server.
			string[] result = new String[path.Length + dataPath.Length];
			
            Array.Copy(path, result, path.Length);
			Array.Copy(dataPath, 0, result, path.Length, dataPath.Length);
			
			return new DataPath(server, result);
		}

        public DataPath Append(DataPath dataPath)
        {
            return this.Append(dataPath.path);
        }

		public DataPath Insert(int index, string[] dataPath)
		{
            // An index equal to Length is allowed and appends at the end.
            if(index<0 || index>path.Length)
            {
                throw new System.ArgumentException("Index is out of range!","index"); 
            }

			string[] result = new String[path.Length + dataPath.Length];

			// For example, path {"a","d"} with {"b","c"} inserted at 1: "a" is copied, then
			// "b","c" go to positions 1 and 2, then "d" goes to 3, giving {"a","b","c","d"}.
			Array.Copy(path, result, index);
			Array.Copy(dataPath, 0, result, index, dataPath.Length);
			Array.Copy(path, index, result, index + dataPath.Length, path.Length - index);
			
			return new DataPath(server, result);
		}

        public DataPath Insert(int index, DataPath dataPath)
        {
            return this.Insert(index, dataPath.path);
        }

        public DataPath Remove(int index)
        {
            if(index < 0 || index >= path.Length)
            {
			    throw new System.ArgumentException("Index is out of range!","index"); 
            }

            return this.Remove(index, 1);
        }

        public DataPath Remove(int index, int count)
        {
            // For example, {"a","b","c","d"} with Remove(1,2): "a" is copied, then the tail
            // starting at 3 ("d") goes to position 1, giving {"a","d"}.
            if(index<0 || index+count>path.Length)
            {
                throw new System.ArgumentException("Index + Count is out of range!", "index, count"); 
            }
            string[] result = new String[path.Length-count];

            Array.Copy(path, result, index);
            Array.Copy(path, index+count, result, index, path.Length-index-count);

            return new DataPath(server, result);
        }

		public DataObjectReferenceValue GetDataObjectReferenceValue()
		{		
			return new DataObjectReferenceValue(path);
		}

		public override string ToString()
		{
            if (server != String.Empty)
            {
                return server + ":" + String.Join(".", path);
            }
            else
            {
                return String.Join(".", path);
            }
        }

		#region ICloneable Members

		public object Clone()
		{
			// Clone copies the segment array, so changes to the clone's array do not reach this
			// instance.
			return new DataPath(server, (string[])path.Clone());
		}

		#endregion

		public override bool Equals(object obj)
		{
			if (!(obj is DataPath))
			{
				return false;
			}
			
			if((obj as DataPath).server != server)
			{
				return false;
			}
			
			// This branch only applies when either array is null, and then both must be null to be
			// equal.
			if((obj as DataPath).path == null || path == null)
			{
				return (obj as DataPath).path == path;
			}

			if((obj as DataPath).path.Length != path.Length) 
			{
				return false;
			}
			
			for(int i=0; i<path.Length; i++)
			{
				if ((obj as DataPath).path[i] != path[i])
				{
					return false;
				}
			}
			
			return true;
		}

		public override int GetHashCode()
		{
			// Starts from the server's hash, then multiplies by 31 and XORs each segment's hash.
			// Segment order therefore affects the result, and a null segment counts as 0. This
			// matches Equals, which compares the server and each segment in order.
			int hash = server.GetHashCode();
			foreach (string part in path)
			{
				hash = (hash * 31) ^ (part == null ? 0 : part.GetHashCode());
			}
			return hash;
		}

		#region internal helper class

		internal class DataPathConverter: TypeConverter
		{		
			public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
			{
				if(sourceType == typeof(string))
				{
					return true;
				}
				return base.CanConvertFrom(context, sourceType);
			}

			public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
			{
				if(destinationType == typeof(InstanceDescriptor))
				{
					return true;
				}
				return base.CanConvertTo(context, destinationType);
			}

			public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
			{
				if (value is string)
				{
					return new DataPath(value as string);
				}
				return base.ConvertFrom(context, culture, value);
			}

			public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
			{
				if (destinationType == typeof(InstanceDescriptor) && value is DataPath)
				{
					// An empty path without a server would serialize as "", which the string
					// constructor parses as one empty segment. So empty paths use the (server,
					// segments) constructor instead.
					DataPath p = value as DataPath;
					
					// Non-empty paths are serialized through the string constructor, which relies on
					// ToString and the string constructor being inverse.
					ConstructorInfo ci = p.Length == 0
						? typeof(DataPath).GetConstructor(new Type[]{typeof(String), typeof(String[])})
						: typeof(DataPath).GetConstructor(new Type[]{typeof(String)});
					
					if(ci != null)
					{
						// The argument list matches whichever constructor was chosen above.
						return new InstanceDescriptor(ci, p.Length == 0 ? new Object[]{p.Server, new String[0]} : new Object[]{p.ToString()} );
					}
				}
		
				// Any other conversion target or value type falls back to the base converter.
				return base.ConvertTo(context, culture, value, destinationType);
			}		
		}

		#endregion

	}
}
