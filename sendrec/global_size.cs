/*
 * Scales a Windows Forms dialog to its window's DPI and lays out its controls from a list of
 * position records. adjust_size_2 derives a scale factor, sets the form font and starting size,
 * then walks cpos in order, placing each control relative to the one before it or to the running
 * bottom edge while tracking the rightmost and lowest extents. After the first pass it fits the
 * form's client area to those extents plus margins, and if the size changed it runs one more
 * placement pass. lastsizes supplies an earlier size and scale, so a reopened form can keep or
 * rescale its earlier dimensions.
 */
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
        /// Passes the form handle as eight bytes to the native helper with option 1. The four bytes
        /// in argres after the call are read as a single-precision float, which becomes the scale
        /// factor.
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
            int pixels;
            // DPI 96 is the unscaled baseline, so 144 gives a scale of 1.5. A value of exactly 96
            // takes the factor from the native helper instead.
            var scaling = (float)global_size.GetDpiForWindow(frm.Handle);
            float scale;
            if (scaling == 96)
                scale = get_rect_scaling(frm);
            else
                scale = scaling / 96;
            if (global.user_scales )
                scale *= global.myscale;
            cur_scale = scale;
            // The font size is 12 points times the scale, rounded: at scale 1.5 this is 18, and at
            // 1.25 it is 15.
            var fsize = (int)Math.Round(scale * 120 / 10);
            frm.Font = new System.Drawing.Font("Verdana", fsize);
            
            int newwidth;
            int newheight;
            // A zero saved width marks a form with no saved size, so the design size in dlginfo is
            // scaled; 400 wide at 1.5 gives 600. A saved size at the same scale is reused as it
            // is, and at a different scale the normalized size is scaled instead.
            if (lastsizes.width == 0)
            {
                newwidth = (int)Math.Floor(scale * dlginfo.width);
                newheight = (int)Math.Floor(scale * dlginfo.height);
            }
            else
            {
                if (cur_scale == lastsizes.scale)
                {
                    newwidth = lastsizes.width;
                    newheight = lastsizes.height;
                }
                else
                {
                    newwidth = (int)Math.Floor(scale * lastsizes.norm_wsize);
                    newheight = (int)Math.Floor(scale * lastsizes.norm_hsize);
                }
            }
            frm.Width = newwidth;
            frm.Height = newheight;
            int ytop;
            int n_cpos;
            int ncycles = 0;
            // The first pass sizes and places controls and then fits the form to them; a second
            // pass only re-places controls at their current sizes, since ncycles is then nonzero,
            // and always ends the loop.
            while (true)
            {
                int label_offset = 8;
                ytop = 0;
                int maxright = 0;
                int maxbottom = 0;
                int right_edge;
                // right_edge starts at 6, so a first control placed beside a predecessor still
                // sits that far plus the margin from the left.
                right_edge = label_offset - 2;
                // The margins grow with the scale and are truncated: at 1.5, lmargin is 6 and
                // tmargin is 9.
                int lmargin = (int)Math.Floor(scale*4);
                int tmargin = (int)Math.Floor(scale*6);
                int menu_top = 4;
                for (n_cpos = cpos.Count, i = 0; i < n_cpos; i++)
                {
                    if (lastsizes.width == 0)
                    {
                        newwidth = (int)Math.Floor(scale * cpos[i].width);
                        newheight = (int)Math.Floor(scale * cpos[i].height);

                    }
                    else
                    {
                        // On the first pass, a saved layout at the same scale keeps each control's
                        // current size. On later passes current sizes are kept whatever the scale.
                        if (ncycles == 0)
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
                                    // Buttons and check boxes are resized from their design sizes
                                    // in cpos, not from their current size.
                                    if (cpos[i].control is Button || cpos[i].control is CheckBox)
                                    {
                                        newwidth = (int)Math.Floor(scale * cpos[i].width);
                                        newheight = (int)Math.Floor(scale * cpos[i].height);
                                    }
                                    else
                                    {
                                        // Other controls keep their user-set size: the current
                                        // size is divided by the old scale and multiplied by the
                                        // new one. For example, 300 wide at 1.5 becomes 400 at
                                        // 2.0, and the cast truncates.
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

                    // The d field selects the placement. Code 0 starts a new row at the scaled x
                    // below the lowest bottom so far, with the first control at the fixed top of
                    // 4.
                    if (cpos[i].d == 0)
                    {
                        pixels = (int)Math.Floor(scale * cpos[i].x);
                        cpos[i].control.Left = pixels;
                        if (i > 0)
                            cpos[i].control.Top = maxbottom + tmargin;
                        else
                            cpos[i].control.Top = menu_top;
                    }
                    else if (cpos[i].d == 1)
                    {
                        // The control goes on the same row as the previous one, right of its right
                        // edge plus the left margin.
                        cpos[i].control.Top = ytop;
                        cpos[i].control.Left = right_edge + lmargin;
                    }
                    else if (cpos[i].d == 10)
                    {
                        cpos[i].control.Top = ytop;
                        cpos[i].control.Left = right_edge + lmargin;
                        // The height stretches down to the lowest bottom placed so far, so this
                        // control ends level with the tallest earlier one.
                        newheight = maxbottom - cpos[i].control.Top;
                    }
                    else if (cpos[i].d == 2)
                    {
                        // The control is stacked under the previous control and left-aligned with
                        // it.
                        cpos[i].control.Top = cpos[i - 1].control.Bottom + tmargin;
                        cpos[i].control.Left = cpos[i - 1].control.Left;
                        // As with code 10, the height is made to reach the running maximum bottom.
                        newheight = maxbottom - cpos[i].control.Top;
                    }
                    else if (cpos[i].d == 3)
                    {
                        cpos[i].control.Top = cpos[i - 1].control.Bottom + tmargin;
                        cpos[i].control.Left = cpos[i - 1].control.Left;
                    }

                    // Sizes are applied after positioning, so Right and Bottom, read next, reflect
                    // the new size.
                    cpos[i].control.Width = newwidth;
                    cpos[i].control.Height = newheight;

                    right_edge = cpos[i].control.Right;
                    if (right_edge > maxright)
                        maxright = right_edge;
                   
                    // ytop holds the latest control's top, which codes 1 and 10 use to share its
                    // row.
                    ytop = cpos[i].control.Top;
                    if (cpos[i].control.Bottom > maxbottom)
                        maxbottom = cpos[i].control.Bottom;
                }
                bool changed = false;
                if (ncycles == 0)
                {
                    // Only the first pass resizes the form. The client width is set to maxright
                    // plus lmargin; with maxright 500 and a client width of 480 at scale 1.5, the
                    // form grows by 26. The height is matched to maxbottom plus tmargin the same
                    // way.
                    if (frm.ClientSize.Width < maxright + lmargin)
                    {
                        pixels = maxright + lmargin - frm.ClientSize.Width;
                        frm.Width = frm.Width + pixels;
                        changed = true;
                    }
                    else
                        if (frm.ClientSize.Width > maxright + lmargin)
                    {
                        pixels = frm.ClientSize.Width - maxright - lmargin;
                        frm.Width = frm.Width - pixels;
                        changed = true;
                    }
                    if (frm.ClientSize.Height < maxbottom + tmargin)
                    {
                        pixels = maxbottom + tmargin - frm.ClientSize.Height;
                        frm.Height = frm.Height + pixels;
                        changed = true;
                    }
                    else
                        if (frm.ClientSize.Height > maxbottom + tmargin)
                    {
                        pixels = frm.ClientSize.Height - maxbottom - tmargin;
                        frm.Height = frm.Height - pixels;
                        changed = true;
                    }
                    // If nothing changed, the layout already fits and the second pass is skipped.
                    if (!changed)
                        break;
                }
                else
                    break;
                ncycles++;
            }

        }
    }
}
