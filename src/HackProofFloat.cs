/*
 * Float counterpart of the checked bool: Set stores the value and rehashes, Get validates the tag
 * first, and the implicit conversion reads without a check.
 */
using UnityEngine;

public class HackProofFloat : HackProof {
  private float mValue;

  public HackProofFloat (string iTag) : this(0f, iTag) {
  }

  public HackProofFloat (float iValue, string iTag, bool iUpdateHash = true) : base(iTag, iUpdateHash) {
	mValue = 0f;
	// Rehashes only when iUpdateHash is true.
	Set(iValue, iUpdateHash);
  }
  
  public void Set (float iValue, bool iIsCheck = true) {
	mValue = iValue;
	if(iIsCheck){
	  UpdateHash(mTag);
	}
  }

  public float Get () {
	CheckValid();
	return GetUncheck();
  }

  public float GetUncheck () {
	return mValue;
  }

  protected override byte[] GetBytes () {
	// Hashes the float's four IEEE 754 bytes, so 0f and -0f hash differently even though they
	// compare equal.
	return System.BitConverter.GetBytes(GetUncheck());
  }

  public static implicit operator float (HackProofFloat iValue){
	return iValue.GetUncheck();
  }
}
