/*
 * Plain enumerations shared by the calibrator code; each OpenMode member has a fixed integer, with
 * Unknown at -1.
 */
using System.Windows.Forms;

namespace CalibCore
{
	public enum CalibratorStyle
	{
		DotNetControl,
		ActiveXControl,
	}

	public enum ModifyType { Coordinates, Parameter, Both }

	public enum OpenMode
	{
		Unknown = -1,
		Offline = 0,
		RealMachine = 1,
		Simulator = 2,
		RemoteConnected = 3,
	}

	// MELFA RxM の GetRecvData の戻り値.
	public enum ResultCode
	{
		Succeed = 1,
	}
}
