/*
 * Stores an int XOR'd with a random per-instance mask, so the field never holds the plain number;
 * Get also validates the tag hash first.
 */
using UnityEngine;

public class HackProofInt : HackProof {
  private int mMask;
  private int mValue;

  public HackProofInt (string iTag) : this(0, iTag) {
  }

  public HackProofInt (int iValue, string iTag, bool iUpdateHash = true) : base(iTag, iUpdateHash) {
    // The mask is in [0, int.MaxValue), so it is never negative.
    mMask = Random.Range(0, int.MaxValue);
    mValue = 0;
    Set(iValue, iUpdateHash);
  }

  public void Set (int iValue, bool iIsCheck = true) {
    // For example, value 5 with mask 3 is stored as 6, and GetUncheck returns 6 ^ 3 = 5.
    mValue = iValue ^ mMask;
    if(iIsCheck){
      UpdateHash(mTag);
    }
  }

  public int Get () {
    CheckValid();
    return GetUncheck();
  }

  public int GetUncheck () {
    return mValue ^ mMask;
  }

  protected override byte[] GetBytes () {
    // Hashes the unmasked value, so the tag hash does not depend on the random mask.
    return System.BitConverter.GetBytes(GetUncheck());
  }

  public static implicit operator int (HackProofInt iValue){
    return iValue.GetUncheck();
  }
}
