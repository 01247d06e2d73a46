using System;
using CoDIA.BasicDataTypes;
using CoDIA.Infrastructure.Exceptions;
using CoDIA.Services.Application.DataAccess.DataAccessService;

namespace LORVINOR.CoDIA.Interface.Port
{
    /// <summary>
    /// This delegate defines a method for getting the result of a
    /// single data request made through the device model(<see cref="LORVINOR.CoDIA.Interface.Port.IAccessInfrastructure"/>.).
    /// 
    /// <example>
    /// Example
    /// <code language="C#">
    /// /// <!-- Start of Example -->
    /// private void TestDataModel()
    /// {
    /// trace.methodenter("testDataModel");
    /// 
    /// try
    /// {
    /// accessInfrastructure.MainPortInterface.Sequence_ReadDataFromDM(null, 111, "codia://linux/ModuleInfo/unique_id/value", this.TestDataModelReadNotification);
    /// }
    /// catch (Exception exc)
    /// {
    /// trace.elaborate(Level.NORMAL, "Test failed with exception :" + exc.ToString());
    /// }
    /// 
    /// trace.methodextit("testDataModel");
    /// }
    /// 
    /// /// <summary>
    /// /// Simple callback for a read request
    /// /// </summary>
    /// private void TestDataModelReadNotification(int requestId, CoDIAException result, CoDIAValue data)
    /// {
    /// trace.elaborate(Level.NORMAL, "data:" + data.ToString());
    /// }
    /// 
    /// private void TestDataModelWriteNotification(int requestId, CoDIAException result, object[] sequenceParameters, params object[] args)
    /// {
    /// trace.elaborate(Level.NORMAL, sequenceParameters[0] as String);
    /// }
    /// 
    /// <!-- End of Example -->
    /// </code>
    /// </example>
    /// </summary>
    /// <param name="requestId">request id for server side request cancellation.</param>
    /// <param name="result">the exception if there was an error.</param>
    /// <param name="data">the corrsponding CoDIAValue to the requested refpath.</param>
    public delegate void CoDIAReadResultDataHandler(int requestId, CoDIAException result, CoDIAValue data);

    /// <summary>
    /// This delegate defines a method for getting the result of a
    /// write data request made through the device model.
    /// </summary>
    /// <param name="requestId">request id for server side request cancellation.</param>
    /// <param name="result">the exception if there was an error.</param>
    /// <param name="sequenceParameters">storage for additional sequence parameter (or null)</param>
    /// <param name="args">array of arbitrary arguments</param>
    public delegate void CoDIAWriteResultDataHandler(int requestId, CoDIAException result, object[] sequenceParameters, params object[] args);

    /// <summary>
    /// This delegate defines a method for getting the result of a
    /// multi data read request made through the device model.
    /// </summary>
    /// <param name="requestId">request id for server side request cancellation.</param>
    /// <param name="result">the exception if there was an error.</param>
    /// <param name="responseData">array of response data objects of type ReadResponseData</param>
    /// <param name="args">array of arbitrary arguments</param>
    /// <remarks>
    /// Contains a ReadResponseData object that holds a CoDIAValue to each readrequest.
    /// <example>
    /// Following procedure is required to check the data in a ReadResponseData object.
    /// - Check if there was an error in the data read request via <see cref="CoDIA.Services.Application.DataAccess.DataAccessService.ReadResponseData.RequestResult"/> property.
    /// - Check the <see cref="BasicDataTypes.CoDIAValueFlags">flags</see> of a <see cref="BasicDataTypes.CoDIAValue">CoDIAValue</see>
    /// - Get the real data for the reference path <see cref="BasicDataTypes.CoDIAValue.Value"/>.
    /// -> See how the ThinDataModel does it (<see cref="LORVINOR.CoDIA.Implementation.DataModelImplementation.DataModelSupport.ReadDataFinishedCallback">ReadDataFinishedCallback</see>)
    /// </example>
    /// </remarks>
    public delegate void CoDIAReadMultiResultDataHandler(int requestId, CoDIAException result, ReadResponseData[] responseData, params string[] args);
}
