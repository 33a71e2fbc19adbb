// Stand-in for the IPAddressControl library's IPAddressControl, an entry for an IPv4 address,
// which cannot be had here. CalibCore uses its Text, BackColor and ModifiedChanged only:
// a plain text box holding the address as text gives all three.
namespace IPAddressControl
{
	public class IPAddressControl : System.Windows.Forms.TextBox
	{
		public IPAddressControl()
		{
			MaxLength = 15;		// "255.255.255.255"
		}
	}
}
