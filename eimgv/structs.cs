using System.Collections.Generic;

namespace eimgv
{
	// one picture of the bundle: its name and its data
	public struct imga_st
	{
		public string n;
		public byte[] d;
	}
	// the pictures of one scale
	public struct pngs_st
	{
		public float scale;
		public List<imga_st> imgs;
	}
	public struct img_st
	{
	}
	public struct svg_st
	{
	}
	public enum knownfolder
	{
		downloads,
		documents,
		pictures
	}
}
