/// <summary>
/// One unit's data; walk_speed and weight are tamper-checked under the tag "UnitData".
/// </summary>
public class UnitData
{
	const string	HACK_PROOF_TAG	= "UnitData";

	public int				unit_id;
	public int				kind;
	public HackProofInt		walk_speed	= new HackProofInt( HACK_PROOF_TAG );
	public HackProofInt		weight		= new HackProofInt( HACK_PROOF_TAG );

	public UnitData( int iUnitId, int iKind )
	{
		unit_id = iUnitId;
		kind = iKind;
	}
}
