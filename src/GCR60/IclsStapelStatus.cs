namespace GCR60
{
	/// <summary>
	/// The state of a calculation that the VM_Check routines mark invalid when a value is clipped.
	/// </summary>
	public interface IclsStapelStatus
	{
		bool ME_Ist_Sti { get; set; }
	}
}
