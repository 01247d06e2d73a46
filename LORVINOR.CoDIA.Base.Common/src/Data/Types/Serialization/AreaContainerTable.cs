/*
 * Stores area containers as XML. Writing emits each container's visible flag, enable flag and ID
 * as three child elements. Reading creates an instance of the given type and fills those fields in
 * the same order. Values that are not area containers write nothing and are read back as a bare
 * new instance.
 */
using System;
using System.Collections;
using System.Runtime.Serialization;
using System.Xml;

using LORVINOR.CoDIA.Interface.Data.Types.Implementation;

using CoDIA.Infrastructure.DesignByContract;

namespace LORVINOR.CoDIA.Base.Common.Data.Types.Serialization
{
	/// <summary>
	/// Serializable lookup table of <see cref="LORVINOR.CoDIA.Interface.Data.Types.Implementation.IAreaContainer"/> instances
	/// </summary>
	[Serializable]
	public class AreaContainerTable : LabelCaptionsTable
	{
		/// <summary>
		/// CTOR
		/// </summary>
		public AreaContainerTable() {}

		/// <summary>
		/// CTOR
		/// </summary>
		public AreaContainerTable(int capacity): base(capacity) {}

		/// <summary>
		/// CTOR
		/// </summary>
		public AreaContainerTable(IDictionary rhs): base(rhs) {}

		/// <summary>
		/// CTOR
		/// </summary>
		public AreaContainerTable(SerializationInfo serialInfo, StreamingContext context): base(serialInfo, context) {}

		/// <summary>
		/// Override for XML serialization.
		/// </summary>
		protected override void OnWriteValue(XmlWriter writer, object val)
		{
            // A null value fails the contract before any element is written.
            DbC.RequireMemberNotNull(this, val);

			if(val is IAreaContainer)
			{
                IAreaContainer areaContainer = val as IAreaContainer;

				writer.WriteElementString("Visible", areaContainer.IsVisible.ToString());
				writer.WriteElementString("Enable", areaContainer.IsEnable.ToString());
                writer.WriteElementString("ID", areaContainer.ID);
			}
		}

		/// <summary>
		/// Override for XML serialization
		/// </summary>
		protected override object OnReadValue(XmlReader reader, Type classType)
		{ 
			// The type needs a public parameterless constructor, or creation throws.
			object result = Activator.CreateInstance(classType);
			if(result is IAreaContainer)
			{
                IAreaContainer areaContainer = result as IAreaContainer;

				// Elements are read in sequence, so this order must match the write order;
				// Convert.ToBoolean parses the "True"/"False" text that bool.ToString produced.
				areaContainer.IsVisible = Convert.ToBoolean(reader.ReadElementString("Visible"));
                areaContainer.IsEnable  = Convert.ToBoolean(reader.ReadElementString("Enable"));
				areaContainer.ID        = reader.ReadElementString("ID");
			}

			return result;
		}
	}
}
