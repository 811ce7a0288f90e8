namespace RaldeRa.ArmelloEngine
{
	/// <summary>
	/// Conditions the AI checks before treating a card's effect as beneficial.
	/// </summary>
	public enum AIBeneficialValidator
	{
		None,

		//Is there more than one body?
		MoreThanOneBody,

		//If so, do any bodies give a rot bonus?
		RotPath,

		//Otherwise, do they otherwise give a valuable bonus?
		NotRotPath,

		//Corrupted card effect
		Corrupted,

		//Plage bearers card effect
		PlagueBearers
	}
}
