/*
 * Exception type derived from ApplicationException whose constructors pass an optional message and
 * inner exception to the base.
 */
namespace Tvsu.GenericPackageInstaller
{
	using System;

	public class ExtractCommandExecutionExeption : ApplicationException 
	{
		public ExtractCommandExecutionExeption()
		{
		}
		
		public ExtractCommandExecutionExeption(string str):
			base(str)
		{
		}
		
		/// <summary>
		/// Keeps the causing exception as InnerException so its details survive.
		/// </summary>
		public ExtractCommandExecutionExeption(string str, Exception exc):
			base(str, exc)
		{
		}
		
	} // end of class
} // end of namespace
