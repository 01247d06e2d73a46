using System;
using System.Reflection;

namespace PrireLin.BaseLib.GUI.Helper
{
	/// <summary>
	/// Finds resource fields named by "command|Group|Field" strings of the bar descriptions.
	/// </summary>
	public static class GUIHelper
	{
		/// <summary>
		/// The type named parts[1]: type itself or one of its nested types (searched in depth); null if none.
		/// </summary>
		public static object FindReflectedField(Type type, string[] parts)
		{
			if (type == null || parts == null || parts.Length < 2)
			{
				return null;
			}
			if (type.Name == parts[1])
			{
				return type;
			}
			foreach (Type nested in type.GetNestedTypes())
			{
				object found = FindReflectedField(nested, parts);
				if (found != null)
				{
					return found;
				}
			}
			return null;
		}

		/// <summary>
		/// Value of the field or property fieldName: static when owner is a Type, else of the owner object.
		/// </summary>
		public static object FetchLocalizedField(object owner, string fieldName)
		{
			if (owner == null || fieldName == null)
			{
				return null;
			}
			Type type = owner as Type;
			object instance = type == null ? owner : null;
			if (type == null)
			{
				type = owner.GetType();
			}
			BindingFlags flags = BindingFlags.Public | (instance == null ? BindingFlags.Static : BindingFlags.Instance);
			FieldInfo field = type.GetField(fieldName, flags);
			if (field != null)
			{
				return field.GetValue(instance);
			}
			PropertyInfo property = type.GetProperty(fieldName, flags);
			return property == null ? null : property.GetValue(instance, null);
		}
	

		/// <summary>
		/// A length given in metres in the distance unit named ("m", "cm", "mm", "ft", "in");
		/// unknown units take the metres as they are.
		/// </summary>
		public static double GetValueInDistanceUnit(string unit, double valueInMetres)
		{
			switch ((unit ?? string.Empty).Trim())
			{
				case "cm":
					return valueInMetres * 100.0;
				case "mm":
					return valueInMetres * 1000.0;
				case "ft":
					return valueInMetres / 0.3048;
				case "in":
					return valueInMetres / 0.0254;
				default:
					return valueInMetres;
			}
		}

		/// <summary>A bitmap of the given size filled with one colour and a dark frame (e.g. a curve colour as menu glyph).</summary>
		public static System.Drawing.Image CreateMemoryImage(System.Drawing.Color color, System.Drawing.Size size)
		{
			System.Drawing.Bitmap bitmap = new System.Drawing.Bitmap(Math.Max(1, size.Width), Math.Max(1, size.Height));
			using (System.Drawing.Graphics g = System.Drawing.Graphics.FromImage(bitmap))
			using (System.Drawing.SolidBrush brush = new System.Drawing.SolidBrush(color))
			{
				g.FillRectangle(brush, 0, 0, bitmap.Width, bitmap.Height);
				g.DrawRectangle(System.Drawing.Pens.DimGray, 0, 0, bitmap.Width - 1, bitmap.Height - 1);
			}
			return bitmap;
		}
	

		/// <summary>The text with the XML escapes (&amp;lt; &amp;gt; &amp;quot; &amp;apos; &amp;amp;) turned back into their characters.</summary>
		public static string UnescapeXml(string text)
		{
			if (string.IsNullOrEmpty(text))
			{
				return text ?? string.Empty;
			}
			return text.Replace("&lt;", "<").Replace("&gt;", ">").Replace("&quot;", "\"").Replace("&apos;", "'").Replace("&amp;", "&");
		}

		/// <summary>
		/// An image collection cut from an image strip into cells of the given size, left to right;
		/// pixels of the transparent colour become transparent. An empty collection for no strip.
		/// </summary>
		public static DevExpress.Utils.ImageCollection GetImageCollection(System.Drawing.Image strip, System.Drawing.Size size, System.Drawing.Color transparent)
		{
			DevExpress.Utils.ImageCollection images = new DevExpress.Utils.ImageCollection();
			images.ImageSize = size;
			if (strip == null || size.Width <= 0 || size.Height <= 0)
			{
				return images;
			}
			for (int x = 0; x + size.Width <= strip.Width; x += size.Width)
			{
				System.Drawing.Bitmap cell = new System.Drawing.Bitmap(size.Width, size.Height);
				using (System.Drawing.Graphics g = System.Drawing.Graphics.FromImage(cell))
				{
					g.DrawImage(strip, new System.Drawing.Rectangle(0, 0, size.Width, size.Height), new System.Drawing.Rectangle(x, 0, size.Width, size.Height), System.Drawing.GraphicsUnit.Pixel);
				}
				cell.MakeTransparent(transparent);
				images.AddImage(cell);
			}
			return images;
		}
	}
}
