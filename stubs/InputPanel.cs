// Stand-in for the Pocket PC's Microsoft.WindowsCE.Forms.InputPanel (the soft input panel).
// frmRankings creates one and calls no member of it; a desktop has its own keyboard.
namespace Microsoft.WindowsCE.Forms
{
	public class InputPanel
	{
		public InputPanel()
		{
		}
	}//end class InputPanel
}//end namespace
