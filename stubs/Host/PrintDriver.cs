// Stand-in for the host's one-click print driver, written from this project's callers (the modules' one-click print services).
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Reflection;
using System.Threading;
using CoDIA.Frameworks.DeviceApplicationModules.BasicBaseModules;
using CoDIA.Infrastructure.AsynchronousExecution;
using CoDIA.Infrastructure.Exceptions;
using ZenbeFen.Components.CoDIABased.EH.OneClickPrint.Services;
using ZenbeFen.Components.CoDIABased.EH.OneClickPrint.Services.OneClickPrintCatalogService;
using ZenbeFen.Components.CoDIABased.EH.OneClickPrint.Services.OneClickPrintService;

namespace Host
{
    /// <summary>
    /// Drives the one-click print of a module's print port as the host's print driver does:
    /// connects its catalog and print clients, opens the print catalog, selects the root and each
    /// item that prints (an item without children) in the orientation asked for, then for each such
    /// item prepares the print and asks for one page after the other, each drawn onto a white bitmap
    /// of the page size (A4 at 96 dpi) and saved as PNG, then closes the catalog.
    /// </summary>
    public static class PrintDriver
    {
        /// <summary>Page size of A4 at 96 dpi, portrait.</summary>
        public static readonly Size A4 = new Size(827, 1169);

        private static readonly TimeSpan Timeout = TimeSpan.FromSeconds(30);

        /// <summary>Prints on A4 pages; returns the PNG files written (baseName_1.png, ...).</summary>
        public static string[] Print(DynamicPortBase printPort, string directory, string baseName, bool landscape)
        {
            return Print(printPort, directory, baseName, landscape, A4);
        }

        public static string[] Print(DynamicPortBase printPort, string directory, string baseName, bool landscape, Size portraitPageSize)
        {
            if (printPort == null)
            {
                throw new ArgumentNullException("printPort");
            }
            Directory.CreateDirectory(directory);
            Size pageSize = landscape ? new Size(portraitPageSize.Height, portraitPageSize.Width) : portraitPageSize;

            CatalogClient catalogClient = new CatalogClient();
            IOneClickPrintCatalogServer catalogServer = (IOneClickPrintCatalogServer)GetService(printPort, typeof(IOneClickPrintCatalogClient), catalogClient);
            // both clients are connected before the catalog opens: the port answers the open to both
            PrintClient printClient = new PrintClient();
            IOneClickPrintServer printServer = (IOneClickPrintServer)GetService(printPort, typeof(IOneClickPrintClient), printClient);
            catalogServer.OpenCatalogRequest(CoRoutine.NewRequestIdentifier());
            Wait(() => catalogClient.OpenResult != null, "open the print catalog");
            Check(catalogClient.OpenResult, "open the print catalog");
            OneClickPrintCatalogHandle catalogHandle = catalogClient.Handle;

            List<string> pages = new List<string>();
            try
            {
                Wait(() => catalogClient.Catalog != null, "receive the print catalog");
                OneClickPrintItem root = catalogClient.Catalog.RootPrintItem;
                // the catalog's items that print (those without children; a root alone prints itself), each selected
                List<OneClickPrintItem> items = Leaves(root);
                List<OneClickPrintItem> selected = new List<OneClickPrintItem>(items);
                if (!selected.Contains(root))
                {
                    selected.Insert(0, root);
                }
                foreach (OneClickPrintItem item in selected)
                {
                    OneClickPrintConfiguration configuration = (OneClickPrintConfiguration)item.Configuration.Clone();
                    configuration.PrintPageOrientation = landscape ? PrintPageOrientation.Landscape : PrintPageOrientation.Portrait;
                    configuration.IsSelected = true;
                    catalogClient.ApplyResult = null;
                    catalogServer.ApplyConfigurationRequest(CoRoutine.NewRequestIdentifier(), catalogHandle, item.PrintItemId, configuration);
                    Wait(() => catalogClient.ApplyResult != null, "apply the print configuration");
                    Check(catalogClient.ApplyResult, "apply the print configuration");
                }

                foreach (OneClickPrintItem item in items)
                {
                    printClient.PrepareResult = printClient.PreparingFinished = printClient.Finished = null;
                    printServer.PreparePrintRequest(CoRoutine.NewRequestIdentifier(), item.PrintItemId);
                    Wait(() => printClient.PrepareResult != null, "prepare the print");
                    Check(printClient.PrepareResult, "prepare the print");
                    Wait(() => printClient.PreparingFinished != null || printClient.Finished != null, "finish preparing the print");
                    Check(printClient.PreparingFinished ?? printClient.Finished, "prepare the print");

                    bool morePages = true;
                    while (morePages && printClient.Finished == null)
                    {
                        using (Bitmap bitmap = new Bitmap(pageSize.Width, pageSize.Height))
                        {
                            using (Graphics graphics = Graphics.FromImage(bitmap))
                            {
                                graphics.Clear(Color.White);
                                printClient.PagePrinted = null;
                                printClient.NextPageResult = null;
                                printServer.PrintNextPageRequest(CoRoutine.NewRequestIdentifier(), printClient.Handle, new OneClickPrintPage(graphics));
                                Wait(() => printClient.NextPageResult != null, "print page " + (pages.Count + 1));
                                Check(printClient.NextPageResult, "print page " + (pages.Count + 1));
                                Wait(() => printClient.PagePrinted != null, "print page " + (pages.Count + 1));
                                Check(printClient.PagePrintedResult, "print page " + (pages.Count + 1));
                            }
                            string file = Path.Combine(directory, baseName + "_" + (pages.Count + 1) + ".png");
                            bitmap.Save(file, ImageFormat.Png);
                            pages.Add(file);
                            morePages = printClient.PagePrinted.MorePagesFollow;
                        }
                    }
                    Wait(() => printClient.Finished != null, "finish the print");
                    Check(printClient.Finished, "finish the print");
                }
            }
            finally
            {
                catalogClient.CloseResult = null;
                catalogServer.CloseCatalogRequest(CoRoutine.NewRequestIdentifier(), catalogHandle);
                Wait(() => catalogClient.CloseResult != null, "close the print catalog");
            }
            return pages.ToArray();
        }

        /// <summary>The items of a catalog tree without children, in order (the root itself when it has none).</summary>
        private static List<OneClickPrintItem> Leaves(OneClickPrintItem item)
        {
            List<OneClickPrintItem> leaves = new List<OneClickPrintItem>();
            if (item.Children == null || item.Children.Length == 0)
            {
                leaves.Add(item);
            }
            foreach (OneClickPrintItem child in item.Children ?? new OneClickPrintItem[0])
            {
                leaves.AddRange(Leaves(child));
            }
            return leaves;
        }

        /// <summary>The server the port's GetService(client) method hands out for a client of <paramref name="clientType"/>.</summary>
        private static object GetService(DynamicPortBase port, Type clientType, object client)
        {
            foreach (MethodInfo method in port.GetType().GetMethods(BindingFlags.Public | BindingFlags.Instance))
            {
                ParameterInfo[] parameters = method.GetParameters();
                if (method.Name == "GetService" && parameters.Length == 1 && parameters[0].ParameterType == clientType)
                {
                    return method.Invoke(port, new object[] { client });
                }
            }
            throw new InvalidOperationException("Port " + port.PortName + " serves no " + clientType.Name + ".");
        }

        private static void Wait(Func<bool> done, string what)
        {
            DateTime end = DateTime.Now + Timeout;
            while (!done())
            {
                if (DateTime.Now > end)
                {
                    throw new TimeoutException("The print port did not answer in time to " + what + ".");
                }
                Thread.Sleep(10);
            }
        }

        private static void Check(CoDIAException result, string what)
        {
            if (result != null && !result.IsSuccess())
            {
                throw new InvalidOperationException("Cannot " + what + ": " + result.Message, result);
            }
        }

        private class CatalogClient : IOneClickPrintCatalogClient
        {
            public volatile CoDIAException OpenResult, ApplyResult, CloseResult;
            public volatile OneClickPrintCatalogHandle Handle;
            public volatile OneClickPrintCatalog Catalog;

            public void OpenCatalogResponse(int requestId, CoDIAException result, OneClickPrintCatalogHandle handle) { Handle = handle; OpenResult = result ?? CoDIAException.Success; }
            public void CloseCatalogResponse(int requestId, CoDIAException result) { CloseResult = result ?? CoDIAException.Success; }
            public void ApplyConfigurationResponse(int requestId, CoDIAException result) { ApplyResult = result ?? CoDIAException.Success; }
            public void ResetStatusResponse(int requestId, CoDIAException result) { }
            public void PrintCatalogChangedNotification(OneClickPrintCatalogHandle handle, OneClickPrintCatalog catalog) { Catalog = catalog; }
            public void StatusChangedNotification(OneClickPrintCatalogHandle handle, OneClickPrintStatus status) { }
            public void ConfigurationChangedNotification(OneClickPrintCatalogHandle handle, PrintItemIdentifier printItemId, OneClickPrintConfiguration configuration) { }
            public void ProgressNotification(OneClickPrintCatalogHandle handle, OneClickPrintProgressInformation progress) { }
        }

        private class PrintClient : IOneClickPrintClient
        {
            public volatile CoDIAException PrepareResult, PreparingFinished, NextPageResult, PagePrintedResult, Finished, CancelResult;
            public volatile OneClickPrintHandle Handle;
            public volatile OneClickPrintSequenceInformation PagePrinted;

            public void PreparePrintResponse(int requestId, CoDIAException result, OneClickPrintHandle handle) { Handle = handle; PrepareResult = result ?? CoDIAException.Success; }
            public void PrintPreparingFinishedNotification(OneClickPrintHandle handle, CoDIAException result) { PreparingFinished = result ?? CoDIAException.Success; }
            public void PrintNextPageResponse(int requestId, CoDIAException result) { NextPageResult = result ?? CoDIAException.Success; }
            public void PagePrintedNotification(OneClickPrintHandle handle, CoDIAException result, OneClickPrintSequenceInformation sequenceInformation) { PagePrintedResult = result ?? CoDIAException.Success; PagePrinted = sequenceInformation ?? new OneClickPrintSequenceInformation(false); }
            public void PrintFinishedNotification(OneClickPrintHandle handle, CoDIAException result) { Finished = result ?? CoDIAException.Success; }
            public void CancelResponse(int requestId, CoDIAException result) { CancelResult = result ?? CoDIAException.Success; }
        }
    }
}
