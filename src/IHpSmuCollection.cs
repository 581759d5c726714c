using Agilent.B1500.Instrumentation.Models.Spa.Primitives.ServiceInterface;

namespace Agilent.B1500.Instrumentation.Models.TelbeTo.Primitives.ServiceInterface
{
	/// <summary>
	/// Defines a interface of IHpSmuCollection for resource management system.
	/// </summary>
	public interface IHpSmuCollection : IChannelUnitCollection
	{
		/// <summary>
		/// Gets The IHpSmu object with a specified index.
		/// </summary>
		new IHpSmu this[int index]
		{
			// Hides the base indexer so callers get an IHpSmu without casting.
			get;
		}
	}
}
