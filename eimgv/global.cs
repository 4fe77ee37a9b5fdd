/*
 * Holds process-wide state and helpers for the forms: a DPI-aware layout routine that places
 * controls and sizes the form around them, a parser that splits a byte bundle into named images
 * grouped by scale, and image-list building from those groups. The scale comes from
 * GetDpiForWindow or the native helper and may be multiplied by a user factor. get_pics must fill
 * pngs, and ext2ind must exist, before make_imglist or adjust_size_6 run. init_known_folders must
 * run before the folder paths are read.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;
using sendrec;

namespace eimgv
{
	public static class global
	{
		public static int got_myscale_int=0;
		public static float myscale;
		/// <summary>
		/// When true, both layout routines multiply the detected display scale by myscale.
		/// </summary>
		public static bool user_scales=false;
		public static IntPtr invoker_handle;
		public static byte[] my_pbk_bytes=null;
		public static byte[] enc_key=null;
		public static byte[] mac_key=null;
		/// <summary>
		/// Filled by init_known_folders; getpath depends on it, so it must not be called first.
		/// </summary>
		public static List<img_st> cur_images=null;
		public static uint cur_img_bdnum;
		public static svg_st[] svgs;
		/// <summary>
		/// Emptied at the start of each adjust_size_6 call.
		/// </summary>
		public static Dictionary<string,int> mappic2ind=null;
		/// <summary>
		/// Filter for get_pics: only names present as keys are kept, so it must be set before
		/// get_pics runs.
		/// </summary>
		public static Dictionary<string,int> validpics=null;
		/// <summary>
		/// Maps a scale to its group's index in pngs; get_pics rebuilds both from scratch.
		/// </summary>
		public static Dictionary<float,int> mapscale2ind=null;
		public static List<pngs_st> pngs=null;
		/// <summary>
		/// Image name to index in the ImageList built by make_imglist; it must be created before
		/// make_imglist runs, which fills it.
		/// </summary>
		public static Dictionary<string,int> ext2ind=null;
		public static string folder_downloads;
		public static string folder_documents;
		public static string folder_pictures;
		public static string disp_documents;
		public static string disp_downloads;
		public static string disp_pictures;
		public static DateTime lastoktime;
		public static int IMGSOFMSG_CLOSED=0;
		public static readonly Guid guid_documents=new Guid(0xFDD39AD0,0x238F,0x46AF,0xAD,0xB4,0x6C,0x85,0x48,0x3,0x69,0xC7);
		public static readonly Guid guid_downloads=new Guid(0x374DE290,0x123F,0x4565,0x91,0x64,0x39,0xC4,0x92,0x5E,0x46,0x7B);
		public static readonly Guid guid_pictures=new Guid(0x33E28130,0x4E1E,0x4676,0x83,0x5A,0x98,0x39,0x5C,0x3B,0xC3,0xBB);
		public static Dictionary<knownfolder,Guid> guids=null;
		[DllImport("user32.dll")]
		internal static extern int GetDpiForWindow(IntPtr hWnd);
		[DllImport("ehelper.dll",CharSet=CharSet.Ansi,CallingConvention=CallingConvention.Cdecl)]
		public static extern int dohelper(int opt,byte[] ar1,int lenar1,
			out int ans1,
			int op2,byte[] ar2,int lenar2,
			out int ans2);
		private static float get_rect_scaling(Form frm)
		{
			// Sends the form handle as 8 bytes with a declared length of 0 and reads back a 4-byte
			// float; the helper's return value is ignored, so the result is whatever it writes
			// into ansbytes.
			int zeroint;
			byte[] ansbytes=new byte[4];
			int ansint;
			byte[] hbuffer;
			hbuffer=BitConverter.GetBytes(frm.Handle.ToInt64());
			dohelper(
				1,
				hbuffer, 0,
				out zeroint,
				0,
				ansbytes, 4,
				out ansint
			);
			return(BitConverter.ToSingle(ansbytes,0));
		}
		public static byte[] sha3_256(byte[] inp)
		{
			// Passes the whole input and returns the 32-byte buffer written by helper option 3.
			int zeroint;
			byte[] ansbytes=new byte[32];
			int ansint;
			dohelper(
				3,
				inp,inp.Length,
				out zeroint,
				0,
				ansbytes,32,
				out ansint
			);
			return(ansbytes);
		}
		// -------------
		public static void adjust_size_2(
			Form frm,
			ContextMenuStrip cmstrp,
			last_sizes_st lastsizes,
			ToolStripMenuItem tpmi,
			dlginforsz_st dlginfo,
			List<posinforsz_st> cpos,
			out float cur_scale
		)
		{
			int i;
			int n_cpos;
			int xpos;
			float rect_scaling;
			// 96 DPI is taken as the case where the helper must supply the factor; any other DPI
			// gives dpi/96, for example 144 gives 1.5.
			rect_scaling=GetDpiForWindow(frm.Handle);
			if (rect_scaling==96)	// got win10 _rect_ scaling
			{
				rect_scaling=get_rect_scaling(frm);
			}
			else
			{
				rect_scaling=rect_scaling/96;
			}
			if (user_scales)
			{
				rect_scaling*=global.myscale;
			}
			cur_scale=rect_scaling;
			// Font size is scale times 12, rounded: at 1.5 this is an 18 pt Verdana.
			int vfsz=(int)Math.Round(rect_scaling*120/10);
			Font csfont=new Font("Verdana",vfsz);
			frm.Font=csfont;
			int basewidth;
			int baseheight;
			// A saved width of 0 means no saved size, so the design size is scaled. At the same
			// scale the saved pixels are reused, and at a new scale the normalised size is
			// rescaled.
			if (lastsizes.width==0)
			{
				basewidth=(int)Math.Floor(rect_scaling*dlginfo.width);
				baseheight=(int)Math.Floor(rect_scaling*dlginfo.height);
			}
			else
			{
				if (cur_scale==lastsizes.scale)
				{
					basewidth=lastsizes.width;
					baseheight=lastsizes.height;
				}
				else
				{
					basewidth=(int)Math.Floor(rect_scaling*lastsizes.norm_wsize);
					baseheight=(int)Math.Floor(rect_scaling*lastsizes.norm_hsize);
				}
			}
			frm.Width=basewidth;
			frm.Height=baseheight;
			int theight;
			int rbe=0;
			int maxrb=0;
			int ytop=0;
			int necc=0;
			long ncycles=0;
			// At most two passes: the first lays out the controls and fits the form; if the form
			// changed, a second pass lays out again at the new size and then always exits.
			while (true)
			{
				int LABEL_W_RELAT_OFFSET=8;
				theight=0;
				maxrb=0;
				ytop=0;
				// rbe starts at 6, so a d==1 control with no control before it on the row lands at
				// 6+HMARGIN.
				rbe=LABEL_W_RELAT_OFFSET-2;
				// At scale 1.5 these margins are 6 and 9 px.
				int MATCH_HMARGIN=(int)Math.Floor(rect_scaling*4);
				int MATCH_VMARGIN=(int)Math.Floor(rect_scaling*6);
				int MENU_TOP=4;
				// we want to allow to add variable number of rows
				// hier deal with manual menu
				if (frm.Name=="Form5")
				{
					cmstrp.Font=csfont;
				}
				n_cpos=cpos.Count;
				for (i=0;i<n_cpos;i++)
				{
					// Without saved sizes, every pass takes the design size times the scale. With
					// saved sizes, only the first pass rescales, and later passes keep the sizes
					// already set.
					if (lastsizes.width==0)
					{
						basewidth=(int)Math.Floor(rect_scaling*cpos[i].width);
						baseheight=(int)Math.Floor(rect_scaling*cpos[i].height);
					}
					else
					{
						if (ncycles==0)
						{
							if (cur_scale==lastsizes.scale)
							{
								basewidth=cpos[i].control.Width;
								baseheight=cpos[i].control.Height;
							}
							else if (cur_scale!=lastsizes.scale)
							{
								// see how the button text is displayed (very odd...)
								if (cpos[i].control is Button ||
										cpos[i].control is CheckBox ||
										cpos[i].control is ComboBox ||
										cpos[i].control is NumericUpDown)
								{
									basewidth=(int)Math.Floor(rect_scaling*cpos[i].width);
									baseheight=(int)Math.Floor(rect_scaling*cpos[i].height);
								}
								else
								{
									basewidth=(int)(rect_scaling*(cpos[i].control.Width/lastsizes.scale));
									baseheight=(int)(rect_scaling*(cpos[i].control.Height/lastsizes.scale));
								}
							}
						}
						else
						{
							basewidth=cpos[i].control.Width;
							baseheight=cpos[i].control.Height;
						}
					}
					// The d codes are: 0 starts a row at the scaled x, below the lowest bottom so
					// far (the first control sits at MENU_TOP); 1 goes right of the previous
					// control on its row; 10 does the same but stretches down to the lowest
					// bottom; 2 goes under the previous control and stretches down; 3 goes under
					// it with no stretch.
					if (cpos[i].d==0)
					{
						xpos=(int)Math.Floor(rect_scaling*cpos[i].x);
						cpos[i].control.Left=xpos;
						if (i>0)
						{
							cpos[i].control.Top=theight+MATCH_VMARGIN;
						}
						else
						{
							cpos[i].control.Top=MENU_TOP;
						}
					}
					else if (cpos[i].d==1)
					{
						cpos[i].control.Top=ytop;
						cpos[i].control.Left=rbe+MATCH_HMARGIN;
					}
					else if (cpos[i].d==10)	// like 1 but with ajustable height
					{
						cpos[i].control.Top=ytop;
						cpos[i].control.Left=rbe+MATCH_HMARGIN;
						// theight is the lowest bottom among the controls placed before this one.
						baseheight=theight-cpos[i].control.Top;
					}
					else if (cpos[i].d==2)
					{
						cpos[i].control.Top=cpos[i-1].control.Bottom+MATCH_VMARGIN;
						cpos[i].control.Left=cpos[i-1].control.Left;
						baseheight=theight-cpos[i].control.Top;
					}
					else if (cpos[i].d==3)
					{
						cpos[i].control.Top=cpos[i-1].control.Bottom+MATCH_VMARGIN;
						cpos[i].control.Left=cpos[i-1].control.Left;
					}
					cpos[i].control.Width=basewidth;
					cpos[i].control.Height=baseheight;
					// rbe, maxrb, ytop and theight carry the previous right edge, the widest right
					// edge, the row top and the lowest bottom into the next control and into the
					// form fit below.
					rbe=cpos[i].control.Right;
					if (rbe>maxrb)
					{
						maxrb=rbe;
					}
					ytop=cpos[i].control.Top;
					if (cpos[i].control.Bottom>theight)
					{
						theight=cpos[i].control.Bottom;
					}
				}
				necc=0;
				if (ncycles!=0)
				{
					break;
				}
				// Resizes the form so the client area is exactly maxrb+HMARGIN wide and
				// theight+VMARGIN tall. For example, with maxrb 400, margin 6 and client width
				// 390, the form grows by 16. necc is reused as a "changed" flag.
				if (frm.ClientSize.Width<maxrb+MATCH_HMARGIN)
				{
					necc=(maxrb+MATCH_HMARGIN-frm.ClientSize.Width);
					frm.Width+=necc;
					necc=1;
				}
				else if (frm.ClientSize.Width>maxrb+MATCH_HMARGIN)
				{
					necc=(frm.ClientSize.Width-maxrb-MATCH_HMARGIN);
					frm.Width-=necc;
					necc=1;
				}
				if (frm.ClientSize.Height<theight+MATCH_VMARGIN)
				{
					necc=(theight+MATCH_VMARGIN-frm.ClientSize.Height);
					frm.Height+=necc;
					necc=1;
				}
				else if (frm.ClientSize.Height>theight+MATCH_VMARGIN)
				{
					necc=(frm.ClientSize.Height-theight-MATCH_VMARGIN);
					frm.Height-=necc;
					necc=1;
				}
				if (necc==0)
				{
					break;
				}
				ncycles++;
			}
		}
		public static void adjust_size_6(
			Form frm,
			ListView list1,
			Button button1,
			Button button2,
			last_sizes_st lastsizes,
			dlginforsz_st dlginfo,
			List<posinforsz_st> cpos,
			out float cur_scale,
			out ImageList imglist
		)
		{
			// Uses the same scale, sizing and two-pass layout as adjust_size_2, but also builds
			// the image list, rescales only Buttons by design size, and has no d==10 case.
			mappic2ind=new Dictionary<string,int>();
			int i;
			int n_cpos;
			int xpos;
			float rect_scaling;
			rect_scaling=GetDpiForWindow(frm.Handle);
			if (rect_scaling==96)	// got win10 _rect_ scaling
			{
				rect_scaling=get_rect_scaling(frm);
			}
			else
			{
				rect_scaling/=96;
			}
			if (user_scales)
			{
				rect_scaling*=global.myscale;
			}
			cur_scale=rect_scaling;
			// Uses Floor instead of Round, so at 1.25 the size is 15 pt and at 1.29 it is also 15
			// pt.
			int vfsz=(int)Math.Floor(rect_scaling*120/10);
			Font csfont=new Font("Verdana",vfsz);
			frm.Font=csfont;
			// deal with images
			make_imglist(cur_scale,out imglist);
			if (imglist!=null)
			{
				list1.SmallImageList=imglist;
				button1.ImageList=imglist;
				button1.ImageIndex=global.ext2ind["Up"];
				button2.ImageList=imglist;
				button2.ImageIndex=global.ext2ind["Refresh"];
			}
			// now the other
			int basewidth;
			int baseheight;
			if (lastsizes.width==0)
			{
				basewidth=(int)Math.Floor(rect_scaling*dlginfo.width);
				baseheight=(int)Math.Floor(rect_scaling*dlginfo.height);
			}
			else
			{
				if (cur_scale==lastsizes.scale)
				{
					basewidth=lastsizes.width;
					baseheight=lastsizes.height;
				}
				else
				{
					basewidth=(int)Math.Floor(rect_scaling*lastsizes.norm_wsize);
					baseheight=(int)Math.Floor(rect_scaling*lastsizes.norm_hsize);
				}
			}
			frm.Width=basewidth;
			frm.Height=baseheight;
			int theight;
			int rbe=0;
			int maxrb=0;
			int ytop=0;
			int necc=0;
			int cyloop=0;
			while (true)
			{
				int LABEL_W_RELAT_OFFSET=8;
				theight=0;
				maxrb=0;
				ytop=0;
				rbe=LABEL_W_RELAT_OFFSET-2;
				int MATCH_HMARGIN=(int)Math.Floor(rect_scaling*4);
				int MATCH_VMARGIN=(int)Math.Floor(rect_scaling*6);
				int MENU_TOP=4;
				// we want to allow to add variable number of rows
				n_cpos=cpos.Count;
				for (i=0;i<n_cpos;i++)
				{
					if (lastsizes.width==0)
					{
						basewidth=(int)Math.Floor(rect_scaling*cpos[i].width);
						baseheight=(int)Math.Floor(rect_scaling*cpos[i].height);
					}
					else
					{
						if (cyloop==0)
						{
							if (cur_scale==lastsizes.scale)
							{
								basewidth=cpos[i].control.Width;
								baseheight=cpos[i].control.Height;
							}
							else if (cur_scale!=lastsizes.scale)
							{
								// see how the button text is displayed (very odd...)
								if (cpos[i].control is Button)
								{
									basewidth=(int)Math.Floor(rect_scaling*cpos[i].width);
									baseheight=(int)Math.Floor(rect_scaling*cpos[i].height);
								}
								else
								{
									basewidth=(int)(rect_scaling*(cpos[i].control.Width/lastsizes.scale));
									baseheight=(int)(rect_scaling*(cpos[i].control.Height/lastsizes.scale));
								}
							}
						}
						else
						{
							basewidth=cpos[i].control.Width;
							baseheight=cpos[i].control.Height;
						}
					}
					if (cpos[i].d==0)
					{
							xpos=(int)Math.Floor(rect_scaling*cpos[i].x);
							cpos[i].control.Left=xpos;
							if (i>0)
							{
								cpos[i].control.Top=theight+MATCH_VMARGIN;
							}
							else
							{
								cpos[i].control.Top=MENU_TOP;
							}
					}
					else if (cpos[i].d==1)
					{
						cpos[i].control.Top=ytop;
						cpos[i].control.Left=rbe+MATCH_HMARGIN;
					}
					else if (cpos[i].d==2)
					{
						cpos[i].control.Top=cpos[i-1].control.Bottom+MATCH_VMARGIN;
						cpos[i].control.Left=cpos[i-1].control.Left;
						cpos[i].control.Width=cpos[i-1].control.Width;
						baseheight=theight-cpos[i].control.Top;
					}
					else if (cpos[i].d==3)
					{
						cpos[i].control.Top=cpos[i-1].control.Bottom+MATCH_VMARGIN;
						cpos[i].control.Left=cpos[i-1].control.Left;
					}
					cpos[i].control.Width=basewidth;
					cpos[i].control.Height=baseheight;
					rbe=cpos[i].control.Right;
					if (rbe>maxrb)
					{
						maxrb=rbe;
					}
					ytop=cpos[i].control.Top;
					if (cpos[i].control.Bottom>theight)
					{
						theight=cpos[i].control.Bottom;
					}
				}
				necc=0;
				if (cyloop!=0)
				{
					break;
				}
				if (frm.ClientSize.Width<maxrb+MATCH_HMARGIN)
				{
					necc=(maxrb+MATCH_HMARGIN-frm.ClientSize.Width);
					frm.Width+=necc;
					necc=1;
				}
				else if (frm.ClientSize.Width>maxrb+MATCH_HMARGIN)
				{
					necc=(frm.ClientSize.Width-maxrb-MATCH_HMARGIN);
					frm.Width-=necc;
					necc=1;
				}
				if (frm.ClientSize.Height<theight+MATCH_VMARGIN)
				{
					necc=(theight+MATCH_VMARGIN-frm.ClientSize.Height);
					frm.Height+=necc;
					necc=1;
				}
				else if (frm.ClientSize.Height>theight+MATCH_VMARGIN)
				{
					necc=(frm.ClientSize.Height-theight-MATCH_VMARGIN);
					frm.Height-=necc;
					necc=1;
				}
				if (necc==0)
				{
					break;
				}
				cyloop++;
			}
		}
		// -------------
		private static string getpath(knownfolder knownfolder)
		{
			// Looks up the GUID for the enum value and asks the shell for its path; with
			// PreserveSig false, a failing HRESULT surfaces as an exception.
			return(SHGetKnownFolderPath(guids[knownfolder],0));
		}
		public static void init_known_folders()
		{
			guids=new Dictionary<knownfolder,Guid>();
			guids.Add(knownfolder.downloads,global.guid_downloads);
			guids.Add(knownfolder.documents,global.guid_documents);
			guids.Add(knownfolder.pictures,global.guid_pictures);
			folder_downloads=getpath(knownfolder.downloads);
			folder_documents=getpath(knownfolder.documents);
			folder_pictures=getpath(knownfolder.pictures);
		}
		[DllImport("shell32",CharSet=CharSet.Unicode, ExactSpelling=true, PreserveSig=false)]
		private static extern string SHGetKnownFolderPath([MarshalAs(UnmanagedType.LPStruct)] Guid rfid, uint dwflags, int htoken=0);
		// -------------
		public static Image ExifRotate(Image img,out bool wasexif)
		{
			// 0x0112 is the standard EXIF Orientation tag.
			const int PROP_ID_ORI=0x0112;
			// wasexif is true whenever the tag exists, even when the orientation needs no change.
			wasexif=true;
			if (!img.PropertyIdList.Contains(PROP_ID_ORI))
			{
				wasexif=false;
				return(img);
			}
			int ori=BitConverter.ToUInt16(img.GetPropertyItem(PROP_ID_ORI).Value,0);
			RotateFlipType flip=RotateFlipType.RotateNoneFlipNone;
			// Values 3 and 4 rotate 180, 5 and 6 rotate 90, 7 and 8 rotate 270. Then 2, 4, 5 and 7
			// add a horizontal flip, so 6 gives Rotate90FlipNone and 5 gives Rotate90FlipX. Any
			// other value leaves the image untouched.
			if (ori==3||ori==4)
			{
				flip=RotateFlipType.Rotate180FlipNone;
			}
			else if (ori==5||ori==6)
			{
				flip=RotateFlipType.Rotate90FlipNone;
			}
			else if (ori==7||ori==8)
			{
				flip=RotateFlipType.Rotate270FlipNone;
			}
			switch (ori)
			{
				case 2:
				case 4:
				case 5:
				case 7:
					flip|=RotateFlipType.RotateNoneFlipX;
					break;
			}
			if (flip!=RotateFlipType.RotateNoneFlipNone)
			{
				// Rotates the passed image in place, so the returned object is the same instance
				// as the argument.
				img.RotateFlip(flip);
			}
			return(img);
		}
		public static void get_pics(byte[] bt)
		{
			string name;
			int pos,tail_len;
			int datalen;
			float scale;
			// Bundle layout: int32 name length, UTF-8 name, then records of a 4-byte float scale,
			// an int32 data length and the data, ended by a 4-byte zero.
			mapscale2ind=new Dictionary<float, int>();
			pngs=new List<pngs_st>();
			tail_len=21520;
			int textl;
			// Reading stops once the cursor passes the length minus tail_len minus one, so the last
			// tail_len bytes of the bundle are never parsed as entries.
			int end_pos=bt.Length-tail_len-1;
			pos=0;
			do
			{
				textl=BitConverter.ToInt32(bt,pos);
				pos=pos+4;
				name=Encoding.UTF8.GetString(bt,pos,textl);
				pos=pos+textl;
				for (;;)
				{
					datalen=BitConverter.ToInt32(bt,pos);
					if (datalen==0)
					{
						pos=pos+4;
						break;
					}
					// The same 4 bytes just tested as the int32 end marker are read here as the
					// float scale, so any scale with nonzero bits counts as a record.
					scale=BitConverter.ToSingle(bt,pos);
					pos=pos+4;
					datalen=BitConverter.ToInt32(bt,pos);
					pos=pos+4;
					if (validpics.ContainsKey(name))
					{
						imga_st img=new imga_st();
						img.n=name;
						img.d=new byte[datalen];
						Array.Copy(bt,pos,img.d,0,datalen);
						store_img(scale,img);
					}
					// The data is skipped even when the name is filtered out, which keeps pos
					// aligned with the next record.
					pos=pos+datalen;
				}
				if (pos>end_pos)
				{
					break;
				}
			} while (true);
		}
		private static void store_img(float scale,imga_st img)
		{
			// Groups images by scale in order of first appearance, so the order of pngs follows
			// the order of scales in the bundle.
			int atind=-1;
			if (mapscale2ind.ContainsKey(scale))
			{
				atind=mapscale2ind[scale];
				pngs[atind].imgs.Add(img);
			}
			else
			{
				atind=pngs.Count;
				mapscale2ind[scale]=atind;
				pngs_st tmp=new pngs_st();
				tmp.scale=scale;
				tmp.imgs=new List<imga_st>();
				tmp.imgs.Add(img);
				pngs.Add(tmp);
			}
		}
		public static Image image_from_bytes(byte[] bytes,out string error)
		{
			error="";
			// validateImageData is false; on failure, the exception message is returned in error
			// with a null image, and error is empty on success.
			Stream bytestream=new MemoryStream(bytes);
			try
			{
				Image image=Image.FromStream(bytestream,false);
				return(image);
			}
			catch (Exception e)
			{
				error=e.Message;
				return(null);
			}
		}
		public static void make_imglist(float scale,out ImageList imglist)
		{
			int n_pngs=pngs.Count;
			int atind=-1;
			bool got_it=false;
			int i,ni;
			imglist=null;
			// Takes the exact scale, otherwise the group before the first larger one (clamped to
			// 0), otherwise the last group. With scales 1.0, 1.5 and 2.0: a request for 1.25 picks
			// 1.0, 0.5 picks 1.0, and 3.0 picks 2.0. The choice is the largest scale not above the
			// request only when the bundle lists scales in ascending order. pngs must hold at
			// least one group.
			for (i=0;i<n_pngs;i++)
			{
				if (pngs[i].scale==scale)
				{
					atind=i;
					break;
				}
				else if (pngs[i].scale>scale)
				{
					atind=i-1;
					if (atind<0)
					{
						atind=0;
					}
					break;
				}
			}
			if (atind==-1)
			{
				atind=n_pngs-1;
			}
			Dictionary<string,int> pngnames=new Dictionary<string,int>();
			// Only the keys matter here, as a set of wanted names; the image indices follow the
			// order of the images within the chosen group.
			pngnames["FolderClosed"]=1;
			pngnames["DocumentsFolder"]=2;
			pngnames["Document"]=3;
			pngnames["BinaryFile"]=4;
			pngnames["zip-file"]=5;
			pngnames["DownloadFolder"]=6;
			pngnames["Diamond"]=7;
			pngnames["Up"]=8;
			pngnames["Refresh"]=9;
			// done that... now the images
			bool ext2ind_ok=(ext2ind.Count==pngnames.Count);
			int img_ind;
			ni=pngs[atind].imgs.Count;
			for (i=0;i<ni;i++)
			{
				if (pngnames.ContainsKey(pngs[atind].imgs[i].n))
				{
					MemoryStream ms=new MemoryStream(pngs[atind].imgs[i].d);
					Image img=Image.FromStream(ms);
					if (got_it==false)
					{
						got_it=true;
						imglist=new ImageList();
						// The first matched image fixes the list's ImageSize; ImageList resizes
						// later images to that size.
						imglist.ImageSize=img.Size;
					}
					// The stream stays open while the image lives: GDI+ reads it again when the
					// image list draws the image, which may be after this method returns.
					imglist.Images.Add(img);
					img_ind=imglist.Images.Count-1;
					if (ext2ind_ok==false)
					{
						ext2ind.Add(pngs[atind].imgs[i].n,img_ind);
					}
				}
			}
			pngnames.Clear();
		}
	}
}
