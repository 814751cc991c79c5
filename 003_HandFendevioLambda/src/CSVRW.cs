/*
 * Declares the public class CSVRW, which has no members or behavior.
 */
using Hand.Fendevio.FendevioCommon2;
using System.Windows.Forms;			//ＯＫ，キャンセルボタン等

namespace Hand.Fendevio.Lambda 
{
	public class CSVRW
	{
	}
}
