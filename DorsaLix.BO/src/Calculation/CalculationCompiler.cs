using System;
using System.Reflection;
using System.CodeDom;
using System.CodeDom.Compiler;
using Microsoft.CSharp;
using CoDIA.Infrastructure.Logging;
using DorsaLix.BO.DescriptionServices;

namespace DorsaLix.BO.Calculation
{
	/// <summary>
	/// Performs the compilation of the source code of calcuations.
	/// </summary>
	public class CalculationCompiler
	{
		/// <summary>
		/// Use to generate appropriate source code.
		/// </summary>
		protected CodeLanguageDesc _Language;


		public CalculationCompiler(CodeLanguageDesc language)
		{
			_Language = language;
		}

		/// <summary>
		/// Compiles calculation source code.
		/// </summary>
		/// <param name="sourceCode">Calculation source code.</param>
		/// <returns>Calculation source code compiled into assembly.</returns>
		public Assembly Run(string sourceCode)
		{
            Log.Notice(this, "MethodEnter: Run");
            try
            {

                CompilerParameters cp = new CompilerParameters();
                // The compiled source may use only System.dll and the calculation library
                // referenced below.
                cp.ReferencedAssemblies.Add("System.dll");

                string installationPath = GetInstallationPath();

                // The calculation library is expected in the same directory as this assembly.
                cp.ReferencedAssemblies.Add(installationPath + @"\DorsaLix.Calculation.dll");


                // The assembly is loaded into the current application domain and cannot be
                // unloaded afterwards.
                cp.GenerateInMemory = true;
                cp.IncludeDebugInformation = false;

                CSharpCodeProvider codeProvider = new CSharpCodeProvider();

                ICodeCompiler comp = codeProvider.CreateCompiler();

                CompilerResults cr = comp.CompileAssemblyFromSource(cp, sourceCode);

                // Errors are only logged here; CompiledAssembly then throws on failed compilation,
                // and the catch below rethrows that.
                if (cr.Errors.HasErrors)
                {
                    foreach (CompilerError err in cr.Errors)
                    {
                        PrireLin.Trace.Error(this, string.Format("Calculation compile error: {0}, in file: {1}", err, sourceCode));
                    }
                }

                Assembly retVal = cr.CompiledAssembly;

                LogTrace.Method.TerminateNormally(this, "Run");
                return retVal;
            }
            catch (Exception e)
            {
                PrireLin.Trace.CatchedException(this, e);

                LogTrace.Method.TerminateAbnormal(this, "Run", e.Message, null);
                throw;
            }
        }

		/// <summary>
		/// Gets the directory of parent assembly.
		/// </summary>
		/// <returns>Directory of parent assembly.</returns>
		protected string GetInstallationPath()
		{
			// Location gives the path of the file loaded from disk, which is what the reference
			// path above needs.
			Assembly bootStrap = System.Reflection.Assembly.GetExecutingAssembly();

			//	The installed DLLs are in one directory:

			string codeBase = bootStrap.Location;

			return System.IO.Path.GetDirectoryName(codeBase);
		}
	}
}
