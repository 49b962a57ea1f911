/*
 * Holds a machine's table size; Program sets numOfColumns to its reel count.
 */
namespace SlotsNetwork
{
	public class MachineTableDimensions
	{
		public int numOfColumns;
	}
}
