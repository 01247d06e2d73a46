/*
 * Root of the diagram model, which creates and owns one description model and one content model
 * for its lifetime. Neither can be replaced, since both properties are get-only.
 */
namespace PrireLin.BaseLib.CALTEZO.Diagram.Model
{
	using System;

	using PrireLin.BaseLib.CALTEZO.Diagram.Common;
	using PrireLin.BaseLib.CALTEZO.Diagram.DataModel.Description;
	using PrireLin.BaseLib.CALTEZO.Diagram.DataModel.Content;
	using PrireLin.BaseLib.CALTEZO.DiagramBase.DataModel;
	
	public class ModelRoot : BaseModelRoot
	{
		// Attribute
		protected DescriptionModel _Description = null;
		protected ContentModel _Content = null;

		// Konstruktoren
		public ModelRoot()
		{
            
			// Speicher-Reservierung
			this._Description = new DescriptionModel();
			this._Content = new ContentModel();
			}
        
		// Zugriffspunkte...
		public DescriptionModel Description
		{
			get { return this._Description; }
		}

		public ContentModel Content
		{
			get { return this._Content; }
		}

		public virtual void LoadInformation(ContentInformation contentInfo)
		{
			// Only the description side is reloaded here; the content model is left untouched.
			this.Description.LoadInformation(contentInfo);
			}
		}
	}
