/*
 * Plain serializable container of fifty public int slots, m1save through m50save, with no logic of
 * its own.
 */
using System;

/// <summary>
/// Serializable lets runtime serializers write and read all public fields of an instance as one
/// unit; no field has an initializer, so a new instance holds 0 in every slot.
/// </summary>
[Serializable]
class PlayerSaves {
	public int m1save;
	public int m2save;
	public int m3save;
	public int m4save;
	public int m5save;
	public int m6save;
	public int m7save;
	public int m8save;
	public int m9save;
	public int m10save;
	public int m11save;
	public int m12save;
	public int m13save;
	public int m14save;
	public int m15save;
	public int m16save;
	public int m17save;
	public int m18save;
	public int m19save;
	public int m20save;
	public int m21save;
	public int m22save;
	public int m23save;
	public int m24save;
	public int m25save;
	public int m26save;
	public int m27save;
	public int m28save;
	public int m29save;
	public int m30save;
	public int m31save;
	public int m32save;
	public int m33save;
	public int m34save;
	public int m35save;
	public int m36save;
	public int m37save;
	public int m38save;
	public int m39save;
	public int m40save;
	public int m41save;
	public int m42save;
	public int m43save;
	public int m44save;
	public int m45save;
	public int m46save;
	public int m47save;
	public int m48save;
	public int m49save;
	public int m50save;
}
