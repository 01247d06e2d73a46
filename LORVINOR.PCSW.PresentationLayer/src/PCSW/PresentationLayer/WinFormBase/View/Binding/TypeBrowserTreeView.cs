using System;
using System.Collections;
using System.Reflection;
using System.Windows.Forms;

namespace LORVINOR.PCSW.PresentationLayer.WinFormBase.View.Binding
{
	/// <summary>
	/// Tree of the public types of the assemblies added: one node per assembly, below it one per
	/// namespace, below that one TypeNode per type. Only types that are the given type or derive
	/// from (or implement) it are listed; with no type given, all public types are.
	/// </summary>
	public class TypeBrowserTreeView : TreeView
	{
		/// <summary>
		/// A node that stands for one type.
		/// </summary>
		public class TypeNode : TreeNode
		{
			private readonly System.Type representedType;

			public TypeNode(System.Type representedType)
				: base(representedType.Name)
			{
				this.representedType = representedType;
			}

			public System.Type RepresentedType
			{
				get { return representedType; }
			}
		}

		private readonly System.Type baseType;
		private readonly Hashtable assemblies = new Hashtable();

		public TypeBrowserTreeView(System.Type onlyThisTypeOrDescendants)
		{
			baseType = onlyThisTypeOrDescendants;
			Sorted = true;
			if (baseType != null)
			{
				AddAssembly(baseType.Assembly);
			}
		}

		/// <summary>
		/// Loads an assembly from a file and lists its types.
		/// </summary>
		public void AddAssembly(string fileName)
		{
			AddAssembly(Assembly.LoadFrom(fileName));
		}

		/// <summary>
		/// Lists the types of an assembly; an assembly already listed is skipped.
		/// </summary>
		public void AddAssembly(Assembly assembly)
		{
			if (assembly == null || assemblies.Contains(assembly.FullName))
			{
				return;
			}
			TreeNode assemblyNode = new TreeNode(assembly.GetName().Name);
			Hashtable namespaces = new Hashtable();
			System.Type[] types;
			try
			{
				types = assembly.GetExportedTypes();
			}
			catch (ReflectionTypeLoadException e)
			{
				types = e.Types;
			}
			foreach (System.Type type in types)
			{
				if (type == null || (baseType != null && !baseType.IsAssignableFrom(type)))
				{
					continue;
				}
				string name = type.Namespace ?? string.Empty;
				TreeNode namespaceNode = namespaces[name] as TreeNode;
				if (namespaceNode == null)
				{
					namespaceNode = new TreeNode(name.Length == 0 ? "-" : name);
					namespaces[name] = namespaceNode;
					assemblyNode.Nodes.Add(namespaceNode);
				}
				namespaceNode.Nodes.Add(new TypeNode(type));
			}
			assemblies[assembly.FullName] = assemblyNode;
			BeginUpdate();
			Nodes.Add(assemblyNode);
			EndUpdate();
		}
	}
}
