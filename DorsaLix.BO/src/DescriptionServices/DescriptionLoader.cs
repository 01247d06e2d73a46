using System;
using System.IO;
using System.Xml;
using CoDIA.Infrastructure;
using CoDIA.Infrastructure.DesignByContract;
using PrireLin;
using PrireLin.DataTypes.EC.Enumerations;
using PrireLin.DataTypes.EC.Implementations;

namespace DorsaLix.BO.DescriptionServices
{
    /// <summary>
    /// Reads the envelope curve description from a file.
    /// </summary>
    public class DescriptionLoader : IDisposable, IDescriptionSatelliteLoader
    {
        protected DorsaLix.BO.Common.IIncidentReporting _IncidentReporting;
        #region Methods

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="incidentReporting">The incident reporting.</param>
        public DescriptionLoader(DorsaLix.BO.Common.IIncidentReporting incidentReporting)
        {
            _IncidentReporting = incidentReporting;
            _FolderName = "";
        }


        /// <summary>
        /// Destructor.
        /// </summary>
        ~DescriptionLoader()
        {
            Dispose(false);
        }


        /// <summary>
        /// Disposes the instance.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }


        /// <summary>
        /// Disposes the instance.
        /// </summary>
        /// <param name="disposing">Dispose even with an active destructor (Dispose(true)).</param>
        protected virtual void Dispose(bool disposing)
        {
            // Only an explicit Dispose clears the references. The finalizer path has nothing to
            // release because the class holds no unmanaged resources.
            if (disposing)
            {
                Unload();
                _IncidentReporting = null;
            }
        }

        #endregion
        
        #region Properties
        
        /// <summary>
        /// Gets the device description model.
        /// </summary>
        public DescriptionModel DescriptionModel
        {
            get
            {
                return _DescriptionModel;
            }
        }

        protected DescriptionModel _DescriptionModel;

        /// <summary>
        /// Gets the configuration file as XmlDocument.
        /// </summary>
        public XmlDocument Document
        {
            get
            {
                return _Document;
            }
        }

        protected XmlDocument _Document;

        protected string _FolderName = "";

        #endregion
        
        #region IDescriptionSatelliteLoader Member
        /// <summary>
        /// Reads the description file.
        /// </summary>
        /// <param name="specificConfigurationFile">The description file (full path).</param>
        /// <exception cref="FileNotFoundException">Thrown if the file does not exists.</exception>
        public void Load(string specificConfigurationFile)
        {
            // Stays true only while the file is opened and parsed. The catch block uses it to pick
            // the incident kind and to decide whether the file path is attached.
            bool hasInitializedDocument = false;
            try
            {
                // Check the parameter
                DbC.RequireParameterNotNull(this, specificConfigurationFile);
                DbC.Require(this, specificConfigurationFile.Length != 0, "Empty folder name");

                // Initalize the members.
                XmlDocument doc = new XmlDocument();

                hasInitializedDocument = true;
                // Read the configuration
                XmlTextReader txtDocument = new XmlTextReader(specificConfigurationFile);
                // With no resolver, external DTDs and entities referenced by the file are not
                // fetched.
                txtDocument.XmlResolver = null;
                XmlValidatingReader vDoc = new XmlValidatingReader(txtDocument);
                // The validating reader gets no resolver either, so it cannot fetch them itself.
                vDoc.XmlResolver = null;
                try
                {
                    doc.Load(vDoc);
                }
                finally
                {
                    // This runs in finally so the reader is closed even when parsing throws.
                    vDoc.Close();
                }
                // End reading.

                hasInitializedDocument = false;

                // Find the root node.
                // Because the document defines a namespace, a XmlNamespaceManager is needed
                // for XPath queries:
                XmlElement rootNode = doc.DocumentElement;
                XmlNamespaceManager manager = new XmlNamespaceManager(doc.NameTable);
                manager.AddNamespace("ec", "urn:landezo+dradalio/tofes/envelopecurve");
                manager.AddNamespace("xsi", @"http://www.w3.org/2001/XMLSchema-instance");

                // Initialize the device description model.
                DescriptionModel model = new DescriptionModel();
                // The model is built before Unload runs. If Initialize throws, the previously
                // loaded document, model and folder stay in place.
                model.Initialize(rootNode, this, manager);
               
                // Reset existing data.
                this.Unload();

                // Save the initialized model and the document.
                _FolderName = new FileInfo(specificConfigurationFile).Directory.ToString();
                // _FolderName, _Document and _DescriptionModel are only replaced together, after
                // the new model has initialized.
                _Document = doc;
                _DescriptionModel = model;
            }
            catch (Exception ex)
            {
                PrireLin.Trace.CatchedException(this, ex);
                BoIncident incident;
                if (!hasInitializedDocument)
                {
                    incident = new BoIncident(BoIncidentSeverity.Alarm, BoIncidentKind.XmlParsingFailed);
                }
                else
                {
                    if (!File.Exists(specificConfigurationFile))
                    {
                        incident = new BoIncident(BoIncidentSeverity.Alarm, BoIncidentKind.DescriptionFileNotFound);
                    }
                    else
                    {
                        incident = new BoIncident(BoIncidentSeverity.Alarm, BoIncidentKind.ReadDescriptionFileFailed);
                    }
                    incident.AddArgument("FilePath", specificConfigurationFile);
                }
                incident.Error = ex;
                // The incident is raised first and then the original exception is rethrown, so
                // callers see both.
                _IncidentReporting.RaiseIncident(incident);
                throw;
            }
        }

        /// <summary>
        /// Initializes the <code>DescriptionModel</code> (between loading the description and making further operations
        /// on it).
        /// </summary>
        public virtual void Unload()
        {
            _FolderName = "";
            _Document = null;
            _DescriptionModel = null;
        }
        #endregion

        #region IDescriptionSatelliteLoader Member
        /// <summary>
        /// Loads a text file (text, xml).
        /// </summary>
        /// <param name="fileName">The name of the file to load.</param>
        public string LoadTextFile(string fileName)
        {
            string result;
            // fileName is resolved against the folder of the last successfully loaded description
            // file and read as UTF-8.
            using (TextReader textReader = new StreamReader(_FolderName + "\\" + fileName, System.Text.Encoding.UTF8))
            {
                result = textReader.ReadToEnd();
                textReader.Close();
            }
            return result;
        }
        #endregion

        #region Dynamic algorithm

        /// <summary>
        /// Checks if a dynamic alogrithm is configured in the device description, if not it removes
        /// it.
        /// </summary>
        public void InitializeDynamicAlgo()
        {
            // This needs a loaded model. Before a successful Load, or after Unload,
            // _DescriptionModel is null and this line throws.
            if (!DynamicAlgoAvailable(_DescriptionModel.Root.CurveSet.Transmission.Protocol.Arguments))
            {
                _DescriptionModel.Root.CurveSet.DynamicAlgorithms = null;
            }
        }

        private bool DynamicAlgoAvailable(ArgumentDesc[] argumentDescs)
        {
            bool result = false;
            string dynAlgoIndicator = "dynAlgoAvailable";
            bool isDynAlgoRelAmplAvailable = false;
            string dynAlgoAvAlgoRelAmplIndicator = "dynAlgoAvRelAmplAvailable";
            // An empty argument list leaves both flags false, so the dynamic algorithms are
            // removed.
            foreach (ArgumentDesc argumentDesc in argumentDescs)
            {
                if (argumentDesc.Name == dynAlgoIndicator)
                {
                    result = true;
                }
                else if (argumentDesc.Name == dynAlgoAvAlgoRelAmplIndicator)
                {
                    isDynAlgoRelAmplAvailable = true;
                }
            }
            // dynAlgoAvailable without dynAlgoAvRelAmplAvailable is a contract failure. The
            // reverse case is not checked. The return value depends only on dynAlgoAvailable.
            if (result && (!isDynAlgoRelAmplAvailable))
            {
                DbC.Fail(this, "Configuration parameter dynAlgoAvRelAmplAvailable wasn't found.");
            }
            return result;
        }


        #endregion
    }
}
