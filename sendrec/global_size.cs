using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace sendrec
{
    
    
    public static class global_size
    {
        
        [DllImport("user32.dll", SetLastError = false)]
        internal static extern int GetDpiForWindow(IntPtr hWnd);

        [DllImport("ehelper.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        public static extern int dohelper(int opt, byte[] ar1, int lenar1, out int ans1, int op2, byte[] ar2, int lenar2, out int ans2);


        /// <summary>
        /// Reads a float scale for the form from the native helper; option 1 and the 8-byte window
        /// handle are passed in, and the first 4 bytes written back are taken as a single.
        /// </summary>
        private static float get_rect_scaling(Form frm)
        {
            int retlen1;
            int retlen2;
            byte[] arg1;
            byte[] argres;
            argres = new byte[4];
            arg1 = BitConverter.GetBytes((ulong)frm.Handle.ToInt64());
            dohelper(1, arg1, 0, out retlen1, 0, argres, 4, out retlen2);
            return BitConverter.ToSingle(argres, 0);
        }

        public static void adjust_size_2(Form frm, ContextMenuStrip cmstrp, last_sizes_st lastsizes, ToolStripMenuItem tpmi,
                        dlginforsz_st dlginfo, List<posinforsz_st> cpos, out float cur_scale)
        {
            int i;
            int db;
            // GetDpiForWindow returns the window's DPI; 96 is the 100% baseline, so 144 gives a
            // scale of 1.5.
            var scaling = (float)global_size.GetDpiForWindow(frm.Handle);
            float scale;
            // At exactly 96 the DPI alone gives no factor beyond 1, so the helper is asked for the
            // scale instead.
            if (scaling == 96)
                scale = get_rect_scaling(frm);
            else
                scale = (float)scaling / 96;
            // The user's own scale multiplies the system scale, so 1.5 with a user scale of 1.2
            // gives 1.8.
            if (global.user_scales )
                scale *= global.myscale;
            var  myscale = scale;
            cur_scale = myscale;
            // Font size is scale times 12 points, rounded: a scale of 1.5 gives 18.
            var fsize = (int)Math.Round((float)myscale * 120 / 10);
            var mfont = new System.Drawing.Font("Verdana", fsize);
            frm.Font = mfont;
            var vfont = new System.Drawing.Font("Verdana", fsize);
            vfont.Dispose();
            
            int newwidth;
            int newheight;
            // A zero width in the last sizes means nothing was stored, so the dialog's design size
            // is scaled.
            if (lastsizes.width == 0)
            {
                newwidth = (int)Math.Floor((float)(scale * dlginfo.width));
                newheight = (int)Math.Floor((float)(scale * dlginfo.height));
            }
            else
            {
                // At the same scale the stored pixel sizes are reused as they are; otherwise the
                // stored normalized sizes are scaled.
                if (cur_scale == lastsizes.scale)
                {
                    newwidth = lastsizes.width;
                    newheight = lastsizes.height;
                }
                else
                {
                    newwidth = (int)Math.Floor((float)(scale * lastsizes.norm_wsize));
                    newheight = (int)Math.Floor((float)(scale * lastsizes.norm_hsize));
                }
            }
            frm.Width = newwidth;
            frm.Height = newheight;
            int a;
            int b;
            int g1 = 0;
            // The first pass sizes and places controls and then fits the form to them; a second
            // pass only re-places controls at their current sizes, since g1 is then nonzero, and
            // always ends the loop.
            while (true)
            {
                int nx = 8;
                a = 0;
                int maxright = 0;
                int maxbottom = 0;
                int g2;
                // Before the first control the running right edge starts at 6, so a d of 1 on the
                // first control lands near the left side.
                g2 = nx - 2;
                int lmargin = (int)Math.Floor((float)(scale*4));
                int tmargin = (int)Math.Floor((float)(scale*6));
                int gi = 4;
                for (b = cpos.Count, i = 0; i < b; i++)
                {
                    if (lastsizes.width == 0)
                    {
                        newwidth = (int)Math.Floor((float)(scale * cpos[i].width));
                        newheight = (int)Math.Floor((float)(scale * cpos[i].height));

                    }
                    else
                    {
                        if (g1 == 0)
                        {
                            if (cur_scale == lastsizes.scale)
                            {
                                newwidth = cpos[i].control.Width;
                                newheight = cpos[i].control.Height;
                            }
                            else
                            {
                                if (cur_scale != lastsizes.scale)
                                {
                                    // After a scale change, buttons and check boxes take their
                                    // design size again, while other controls keep their
                                    // user-resized size converted through the old scale.
                                    if (cpos[i].control is Button || cpos[i].control is CheckBox)
                                    {
                                        newwidth = (int)Math.Floor((float)(scale * cpos[i].width));
                                        newheight = (int)Math.Floor((float)(scale * cpos[i].height));
                                    }
                                    else
                                    {
                                        newwidth = (int)(scale * (cpos[i].control.Width / lastsizes.scale));
                                        newheight = (int)(scale * (cpos[i].control.Height / lastsizes.scale));
                                    }
                                }
                            }
                        }
                        else
                        {
                            newwidth = cpos[i].control.Width;
                            newheight = cpos[i].control.Height;
                        }
                    }

                    // Layout rule d: 0 starts a new row below everything so far; 1 sits right of
                    // the previous control at its top; 10 does the same and stretches down to the
                    // lowest bottom so far; 2 and 3 go under the previous control, and 2 also
                    // stretches down to the lowest bottom.
                    if (cpos[i].d == 0)
                    {
                        db = (int)Math.Floor((float)(scale * cpos[i].x));
                        cpos[i].control.Left = db;
                        if (i > 0)
                            cpos[i].control.Top = maxbottom + tmargin;
                        else
                            cpos[i].control.Top = gi;
                    }
                    else
                        if (cpos[i].d == 1)
                        {
                            cpos[i].control.Top = a;
                            cpos[i].control.Left = g2 + lmargin;
                        }
                        else
                            if (cpos[i].d == 10)
                            {
                                cpos[i].control.Top = a;
                                cpos[i].control.Left = g2 + lmargin;
                                newheight = maxbottom - cpos[i].control.Top;
                            }
                            else
                                if (cpos[i].d == 2)
                                {
                                 // Rules 2 and 3 read the entry before, so they must never be the
                                 // first entry in cpos.
                                 cpos[i].control.Top = (int)cpos[i - 1].control.Bottom + tmargin;
                                cpos[i].control.Left = (int)cpos[i - 1].control.Left;
                                     newheight = maxbottom - cpos[i].control.Top;
                            }
                            else
                                    if (cpos[i].d == 3)
                                    {
                                cpos[i].control.Top = (int)cpos[i - 1].control.Bottom + tmargin;
                                cpos[i].control.Left = (int)cpos[i - 1].control.Left;
                            }

                    cpos[i].control.Width = newwidth;
                    cpos[i].control.Height = newheight;

                    // The right edge and top are kept for the next control's rule 1 or 10, and the
                    // largest right and bottom give the content extent.
                    g2 = cpos[i].control.Right;
                    if (g2 > maxright)
                        maxright = g2;
                   
                    a = cpos[i].control.Top;
                    if (cpos[i].control.Bottom > maxbottom)
                        maxbottom = cpos[i].control.Bottom;
                }
                bool an = false;
                if (g1 == 0)
                {
                    // The form's outer size is changed by the client-area shortfall or excess, so
                    // the borders and caption stay as they are and the client area ends one margin
                    // past the content.
                    if (frm.ClientSize.Width < maxright + lmargin)
                    {
                        db = maxright + lmargin - frm.ClientSize.Width;
                        frm.Width = frm.Width + db;
                        an = true;
                    }
                    else
                        if (frm.ClientSize.Width > maxright + lmargin)
                    {
                        db = frm.ClientSize.Width - maxright - lmargin;
                        frm.Width = frm.Width - db;
                        an = true;
                    }
                    if (frm.ClientSize.Height < maxbottom + tmargin)
                    {
                        db = maxbottom + tmargin - frm.ClientSize.Height;
                        frm.Height = frm.Height + db;
                        an = true;
                    }
                    else
                        if (frm.ClientSize.Height > maxbottom + tmargin)
                    {
                        db = frm.ClientSize.Height - maxbottom - tmargin;
                        frm.Height = frm.Height - db;
                        an = true;
                    }
                    // When no side had to change, the first pass already fits and the second pass
                    // is skipped.
                    if (!an)
                        break;
                }
                else
                    break;
                g1++;
            }

        }
    }
}
