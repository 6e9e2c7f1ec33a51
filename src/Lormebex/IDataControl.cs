/*
 * Contract for a control that receives the AbstractDataModule it should work with through
 * ConnectData.
 */
namespace Lormebex
{
	public interface IDataControl
	{
		void ConnectData(AbstractDataModule data);
	}
}
