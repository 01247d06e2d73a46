/*
 * Request parameters extended with two untyped lists of update requests and update values. Both
 * lists are stored and returned by reference, never copied.
 */
namespace LORVINOR.CoDIA.HistoROM.Common.Parameters
{
    using System.Collections;

    using LORVINOR.CoDIA.Base.Common.UserInteraction.Parameters;

    [System.Serializable]
    public class HistoROMRequestParameters : RequestParameters
    {
        /// <summary>
        /// Both lists stay null after the two-argument constructor, so readers must check for null
        /// before use. Because only the reference is kept, later changes the caller makes to a list
        /// are seen here.
        /// </summary>
        private ArrayList updateRequests;
        private ArrayList updateValues;

        public ArrayList UpdateRequests
        {
            get
            {
                return this.updateRequests;
            }
            set
            {
                this.updateRequests = value;
            }
        }

        public ArrayList UpdateValues
        {
            get
            {
                return this.updateValues;
            }
            set
            {
                this.updateValues = value;
            }
        }

        public HistoROMRequestParameters(string instanceName, int requestId) : base(instanceName, requestId)
        {
            this.updateRequests = null;
            this.updateValues = null;
        }
        
        /// <summary>
        /// The two lists are taken as given: nothing checks for null, matching lengths or element
        /// types.
        /// </summary>
        public HistoROMRequestParameters(string instanceName, ArrayList iUpdateRequest, ArrayList iViewValues, int requestId) : base(instanceName, requestId)
        {
            this.updateRequests = iUpdateRequest;
            this.updateValues = iViewValues;
        }
    }
}
