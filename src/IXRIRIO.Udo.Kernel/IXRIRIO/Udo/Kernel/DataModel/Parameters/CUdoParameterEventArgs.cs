using System;
using IXRIRIO.Udo.Kernel.DataModel.Parameters;

namespace IXRIRIO.Udo.Kernel.DataModel.Parameters
{
	/// <summary>
	/// UDO arguments for parameter event.
	/// </summary>
	public class CUdoParameterEventArgs : EventArgs
	{
		/// <summary>
		/// Gets the parameter.
		/// </summary>
		/// <value>The parameter.</value>
		public IUdoParameter parameter { get; }

		/// <summary>
		/// Initializes a new instance of the <see cref="CUdoParameterEventArgs"/> class.
		/// </summary>
		/// <param name="a_parameter">The parameter.</param>
		public CUdoParameterEventArgs( IUdoParameter a_parameter )
		{
			// The parameter is fixed when the arguments are created and cannot be changed later.
			parameter = a_parameter;
		}
	}
}
