/*
 * Draws one line chart into zedGraphControl1 for a chosen report item and channel, from the table
 * mydt, whose row 0 holds column headers and whose later rows hold a timestamp in column 0
 * followed by readings. CreateBmp and CreateHarmonicBmp clear the master pane, build one titled
 * GraphPane and ask add_pane_to_master for its curves. add_pane_to_master finds matching columns
 * by substring search of the headers and hands each one to add_line_to_pane, either directly or
 * through add_mmm_line_to_pane, which filters by log type and picks a colour. Every
 * add_line_to_pane call resets the Y range from all curves in the pane so far, so the final range
 * covers every curve. get_paramL_length and get_param_unit read the same header row to choose
 * channel names and axis units.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;

using ZedGraph;

namespace PQA
{
    public partial class Form_report : Form
    {
        /// <summary>
        /// Rebuilds the chart for harmonic item nItem on channel nType (1 to 5) at order nH. It
        /// reads the header row of mydt, so mydt must already be loaded, and it discards any panes
        /// shown before.
        /// </summary>
        private void CreateHarmonicBmp(int nItem, int nType, int nH)
        {
            MasterPane mp = zedGraphControl1.MasterPane;
            // Clearing the list first leaves exactly one pane after mp.Add below, and the
            // single-column layout then gives that pane the whole control.
            mp.PaneList.Clear();
            mp.Margin.All = 10;
            mp.InnerPaneGap = 10;
            mp.Legend.IsVisible = false;

            GraphPane p = new GraphPane();

            //show paramL of L1 L2 L3 L12 L23 L31 and N
            string strParamL = "";
            // A result of 3 means the AVG header's channel token is three characters long, e.g.
            // "L12", so line-to-line names are chosen. Any other result, including 0 when no
            // header matches, falls back to L1, L2 or L3.
            int intLength = get_paramL_length(log_itemsHarmonic[nItem], "AVG");
            if (nType == 1)
            {
                if (intLength == 3)
                {
                    strParamL = "L12";
                }
                else
                {
                    strParamL = "L1";
                }
            }

            else if (nType == 2)
            {
                if (intLength == 3)
                {
                    strParamL = "L23";
                }
                else
                {
                    strParamL = "L2";
                }
            }
            else if (nType == 3)
            {
                if (intLength == 3)
                {
                    strParamL = "L31";
                }
                else
                {
                    strParamL = "L3";
                }
            }
            else if (nType == 4)
            {
                strParamL = "N";
            }
            else if (nType == 5)
            {
                strParamL = "ALL";
            }

            string strH = "";
            // Items at index 0 and 1 get " H" and all later items get " IH". For example, nType 1
            // with channel length 2, nItem 0 and nH 3 gives the title "L1 H3".
            if (nItem < 2)
            {
                strH = " H";//  2019-06-29 Add " " for consistent with log_items[nItem]
            }
            else
            {
                strH = " IH";
            }

            p.Title.Text = strParamL + strH + nH.ToString();    // Title of chart is added.

            p.XAxis.Title.Text = promptInfo24;
            p.XAxis.MajorGrid.IsVisible = true;
            p.YAxis.MajorGrid.IsVisible = true;
            // add_line_to_pane later switches the X axis to Text with the timestamps as labels, so
            // Date remains only when no column matches.
            p.XAxis.Type = AxisType.Date;

            // Only order 1 takes its unit from the parentheses in the header; higher orders are
            // labelled as percentages.
            if (nH == 1)
            {
                p.YAxis.Title.Text = log_itemsHarmonic[nItem] + get_param_unit(log_itemsHarmonic[nItem]);
            }
            else
            {
                p.YAxis.Title.Text = log_itemsHarmonic[nItem] + "(%)";
            }


            // The channel string becomes e.g. "L1 3'th", which a header must contain as a
            // substring. Each of the three calls adds curves only for headers that also carry the
            // matching log_type token.
            add_pane_to_master(log_itemsHarmonic[nItem], strParamL + " " + (nH).ToString() + "'th", log_type[2], p);
            add_pane_to_master(log_itemsHarmonic[nItem], strParamL + " " + (nH).ToString() + "'th", log_type[0], p);
            add_pane_to_master(log_itemsHarmonic[nItem], strParamL + " " + (nH).ToString() + "'th", log_type[1], p);
            
            // Setting Scale.Min and Scale.Max in add_line_to_pane turns off ZedGraph's
            // auto-scaling for them, so this recalculation keeps that Y range.
            p.AxisChange();
            mp.Add(p);
            // With no modifier key, a plain drag pans the chart.
            zedGraphControl1.PanModifierKeys = Keys.None;//add new for pan pic

            zedGraphControl1.IsShowPointValues = true;

            // SetLayout needs a Graphics to measure the panes. The Graphics is disposed straight
            // after because it is used only here.
            Graphics g = zedGraphControl1.CreateGraphics();

            mp.SetLayout(g, PaneLayout.SingleColumn);
            g.Dispose();
            zedGraphControl1.AxisChange();




        }
        /// <summary>
        /// Rebuilds the chart for report item nItem on channel nType in the same way as
        /// CreateHarmonicBmp. Energy items get one curve; every other item gets min, average and
        /// max curves.
        /// </summary>
        private void CreateBmp(int nItem, int nType)
        {
            MasterPane mp = zedGraphControl1.MasterPane;
            mp.PaneList.Clear();
            mp.Margin.All = 10;
            mp.InnerPaneGap = 10;
            mp.Legend.IsVisible = false;

            GraphPane p = new GraphPane();

            //show paramL of L1 L2 L3 L12 L23 L31 and N
            string strParamL = "";
            int intLength = get_paramL_length(log_items[nItem], "AVG");
            if (nType == 1)
            {
                if (intLength == 3)
                {
                    strParamL = "L12";
                }
                else
                {
                    strParamL = "L1";
                }
                                
            }

            else if (nType == 2)
            {
                if (intLength == 3)
                {
                    strParamL = "L23";
                }
                else
                {
                    strParamL = "L2";
                }
            }
            else if (nType==3)
            {
                if (intLength == 3)
                {
                    strParamL = "L31";
                }
                else
                {
                    strParamL = "L3";
                }
            }
            else if (nType == 4)
            {
                // The padding spaces make the later Contains test on headers match N only as a
                // separate token, not an N inside another word.
                strParamL = " N ";// 2019-06-29 Add " " for consistent with log_items[nItem]
            }
            else if(nType==5)
            {
                strParamL = "ALL";
            }  
            


            //for VNEG VZERO INEG IZERO FREQ item don't show paramL, eg: don't show L1/L2/L3/L12/L23/L31/N
            if (itemReport[nItem].itemName == "VNEG" || itemReport[nItem].itemName == "VZERO" || itemReport[nItem].itemName == "INEG" || itemReport[nItem].itemName == "IZERO")
            {
                // The four items VNEG, VZERO, INEG and IZERO share this fixed title, which carries
                // no channel name; FREQ gets its own title below.
                p.Title.Text = promptInfo25;
            }
            else if (itemReport[nItem].itemName == "FREQ")
            {
                p.Title.Text = promptInfo26;
            }

            else
            {
                p.Title.Text = strParamL;    // Title of chart is added.
            }

            p.XAxis.Title.Text = promptInfo24;
            p.XAxis.MajorGrid.IsVisible = true;
            p.YAxis.MajorGrid.IsVisible = true;
            p.XAxis.Type = AxisType.Date;
            //2019-06-28 cancel unit(V,A,W,...);just show units
            if (itemReport[nItem].itemName == "VCF" || itemReport[nItem].itemName == "ICF" || itemReport[nItem].itemName == "TPF" || itemReport[nItem].itemName == "DPF")
            {
                p.YAxis.Title.Text = itemReport[nItem].itemName;
            }
            else if (itemReport[nItem].itemName == "FREQ")
            {
                p.YAxis.Title.Text = itemReport[nItem].itemName + "(Hz)";
            }
            else if (itemReport[nItem].itemName == "VTHD" || itemReport[nItem].itemName == "VNEG" || itemReport[nItem].itemName == "VZERO" || itemReport[nItem].itemName == "ITHD" || itemReport[nItem].itemName == "INEG" || itemReport[nItem].itemName == "IZERO")
            {
                p.YAxis.Title.Text = itemReport[nItem].itemName + "(%)";
            }

            else if (itemReport[nItem].itemName.Contains("Energy(")) //2019-06-28
            {
                p.YAxis.Title.Text = itemReport[nItem].itemName;
            }
            else
            {
                p.YAxis.Title.Text = itemReport[nItem].itemName + get_param_unit(itemReport[nItem].itemName);
            }
            // Energy items are matched by substring and plotted as a single curve.
            // add_pane_to_master ignores the "AVG" argument on these paths.
            if (itemReport[nItem].itemName.Contains("EnergyP"))
            {
                add_pane_to_master("EnergyP", strParamL, "AVG", p);
            }
            else if (itemReport[nItem].itemName.Contains("EnergyS"))
            {
                add_pane_to_master("EnergyS", strParamL, "AVG", p);
            }
            else if (itemReport[nItem].itemName.Contains("EnergyQ"))
            {
                add_pane_to_master("EnergyQ", strParamL, "AVG", p);
            }
            else if (itemReport[nItem].itemName.Contains("Energy(kWh)")) //2019-06-28
            {
                add_pane_to_master("Energy(kWh)", strParamL, "AVG", p);
            }
            else if (itemReport[nItem].itemName.Contains("Energy(kVAh)")) //2019-06-28
            {
                add_pane_to_master("Energy(kVAh)", strParamL, "AVG", p);
            }
            else if (itemReport[nItem].itemName.Contains("Energy(kvarh)")) //2019-06-28
            {
                add_pane_to_master("Energy(kvarh)", strParamL, "AVG", p);
            }
            else
            {
                if (itemReport[nItem].itemName == "VNEG" || itemReport[nItem].itemName == "VZERO" || itemReport[nItem].itemName == "INEG" || itemReport[nItem].itemName == "IZERO" || itemReport[nItem].itemName == "FREQ")
                {
                    // These items have no channel, so the item name itself is passed as the
                    // channel filter. Any header that matched the item already contains it, so the
                    // channel test always passes.
                    strParamL = itemReport[nItem].itemName;
                }

                // The last curve added sets the Y scale from all three curves.
                add_pane_to_master(itemReport[nItem].itemName, strParamL, "MIN", p);
                add_pane_to_master(itemReport[nItem].itemName, strParamL, "AVG", p);
                add_pane_to_master(itemReport[nItem].itemName, strParamL, "MAX", p);

            }

            p.AxisChange();
            mp.Add(p);
            zedGraphControl1.PanModifierKeys = Keys.None;//add new for pan pic
            zedGraphControl1.IsShowPointValues = true;
            Graphics g = zedGraphControl1.CreateGraphics();
            mp.SetLayout(g, PaneLayout.SingleColumn);
            g.Dispose();
            zedGraphControl1.AxisChange();
        }
        //Add Sample Data
        private void add_line_to_pane(int index,string str, System.Drawing.Color color, GraphPane myPane)
        {
            // The X axis shows timestamps as text labels, one per point, taken from column 0 of
            // the data rows.
            myPane.XAxis.Type = AxisType.Text;
            // Row 0 holds headers, so there is one point per remaining row; with only a header row
            // the arrays are empty.
            string[] datetimestring = new string[mydt.Rows.Count-1];//determine how many data
            double[] y = new double[mydt.Rows.Count-1];

            for (int i = 1; i < mydt.Rows.Count; i++)
            {
                datetimestring[i-1] = mydt.Rows[i][0].ToString();
                // index is the column that add_pane_to_master found for this item, channel and
                // type.
                y[i-1] = Convert.ToDouble(mydt.Rows[i][index]);
            }
            
            // No X values are given, so on the Text axis points are placed in row order, matching
            // the labels.
            LineItem curve = myPane.AddCurve(str, null, y, color, SymbolType.None);
            curve.Line.Width = 2f;
            
            // y takes the values of every curve in the pane so far, so the scale that the last
            // curve's call sets covers them all. After sorting, y[0] is the minimum,
            // y[y.Length / 2] the median and y[y.Length - 1] the maximum.
            y = myPane.CurveList.SelectMany(c => Enumerable.Range(0, c.Points.Count).Select(k => c.Points[k].Y)).ToArray();
            System.Array.Sort(y);
            // Reading y[0] and y[y.Length - 1] needs at least one point in the pane by this call.
            // Example for this case: values 2, 2, 2 give equal maximum, median and minimum, so the
            // range becomes 1.9 to 2.1.
            if (y[y.Length - 1] - y[y.Length / 2] == 0 && y[y.Length - 1] == y[0])
            {
                myPane.YAxis.Scale.Max = y[y.Length - 1] + 0.1;
                myPane.YAxis.Scale.Min = y[y.Length - 1] - 0.1;
            }
            else if(y[y.Length - 1] - y[y.Length / 2] < 1)
            {
                myPane.YAxis.Scale.Max = y[y.Length - 1] + (y[y.Length - 1] - y[0]) * 20.0;
                myPane.YAxis.Scale.Min = y[0] - (y[y.Length - 1] - y[0]) * 20.0;
            }
            else if(y[y.Length - 1] - y[y.Length / 2] >= 1 && y[y.Length - 1] - y[y.Length / 2] <10)
            {
                // Example: 5, 5, 6 sort to a median of 5 and a maximum of 6, a gap of 1. The range
                // is 1, so Max is 6 + 9 = 15 and Min is 5 - 9 = -4.
                myPane.YAxis.Scale.Max = y[y.Length - 1] + (y[y.Length - 1] - y[0]) * 9;
                myPane.YAxis.Scale.Min = y[0] - (y[y.Length - 1] - y[0]) * 9;
            }
            else if(y[y.Length - 1] - y[y.Length / 2] >= 10 && y[y.Length - 1] - y[y.Length / 2]<100)
            {
                myPane.YAxis.Scale.Max = y[y.Length - 1] + (y[y.Length - 1] - y[0]) * 4;
                myPane.YAxis.Scale.Min = y[0] -  (y[y.Length - 1] - y[0]) * 4;
            }
            else if(y[y.Length - 1] - y[y.Length / 2] >= 100)
            {
                myPane.YAxis.Scale.Max = y[y.Length - 1] + (y[y.Length - 1] - y[0]) * 1;
                myPane.YAxis.Scale.Min = y[0] - (y[y.Length - 1] - y[0]) * 1;
            }
            // Each call overwrites the labels with the same rows' timestamps, and all curves read
            // those rows, so the labels line up with every curve.
            myPane.XAxis.Scale.TextLabels = datetimestring;
            myPane.XAxis.Scale.FontSpec.Angle = 70;
            myPane.XAxis.Scale.FontSpec.Size = xFontSize;

        }

        /// <summary>
        /// Adds the curve for column index only if its header text str contains the token of the
        /// requested log type. log_type[0] is drawn green and log_type[1] red.
        /// </summary>
        private void add_mmm_line_to_pane(string str, int index, string str_log_type, GraphPane myPane)
        {

            if (str_log_type == log_type[0])
            {
                if (str.Contains(log_type[0]))
                {
                    add_line_to_pane(index, promptInfo21, System.Drawing.Color.Green, myPane);
                }
            }
            else if (str_log_type == log_type[1])
            {
                if (str.Contains(log_type[1]))
                {
                    add_line_to_pane(index, promptInfo22, System.Drawing.Color.Red, myPane);
                }
            }
            else
            {
                // Any str_log_type other than log_type[0] or log_type[1] lands here. The header is
                // then tested against log_type[2] rather than against str_log_type.
                if (str.Contains(log_type[2]))
                {
                    add_line_to_pane(index, promptInfo23, System.Drawing.Color.Blue, myPane);
                }
            }
        }
        //2019-06-28 add for not add paramL
        private string get_param_unit(string str_item)
        {
            // Returns the text between the first '(' and the next ')' of a header containing
            // str_item, wrapped in parentheses again; e.g. the header "X(A) L1" gives "(A)". It
            // returns empty when no header matches. The loop does not stop at a match, so the last
            // matching column wins.
            string str_unit_1 = "";
            for (int i = 0; i < mydt.Columns.Count; i++)
            {
                string item = mydt.Rows[0][i].ToString();

                if(item.Contains(str_item)&&item.Contains("(")&&item.Contains(")"))
                {
                    // Splitting on both brackets puts the text inside the first pair at index 1.
                    string[] str_range = item.Split(new char[] { '(', ')' });
                    if (str_range[1] != null)
                    {
                        str_unit_1 = "(" + str_range[1] + ")";
                    }
                }
            }
            return str_unit_1;
        }
        //2019-07-01 add for determine param length
        private int get_paramL_length(string str_log_item,string str_log_type )
        {
            // Returns the length of the second space-separated token of the first header that
            // contains both str_log_item and str_log_type and not "ALL". For example, "X L12 AVG"
            // yields 3 and "X L1 AVG" yields 2. It returns 0 when no header matches.
            string str_length = "";
            for (int i = 0; i < mydt.Columns.Count; i++)
            {
                string item = mydt.Rows[0][i].ToString();

                // "ALL" headers are skipped so that a combined column does not decide the channel
                // naming.
                if (item.Contains(str_log_item)&&item.Contains(str_log_type)&&!item.Contains("ALL"))
                {
                    string[] str_range = item.Split(new char[] { ' ' });
                    if (str_range[1] != null)
                    {
                        str_length = str_range[1];
                        return str_length.Length;
                    }
                }

            }

            return str_length.Length;
        }
        /// <summary>
        /// Adds one curve for each header that contains str_log_item and str_log_channel, so
        /// several columns can each add a curve. Matching is by substring, so a channel such as
        /// "L1" is also found inside "L12".
        /// </summary>
        private void add_pane_to_master(string str_log_item, string str_log_channel,string str_log_type, GraphPane myPane)
        {
           
            for (int i = 0; i < mydt.Columns.Count; i++)
            {
                string item = mydt.Rows[0][i].ToString();

                if (item.Contains(str_log_item))
                {
                    // item need check P S Q; S may contains F.
                    if(str_log_item=="P" || str_log_item == "S" || str_log_item == "Q")
                    {
                        // For P, S and Q only, the text before the first '(' must be exactly that
                        // letter, so longer names that merely contain the letter are skipped.
                        string[] str_range = item.Split(new char[] { '(' });
                        if (str_range[0] != "P" && str_range[0] != "S" && str_range[0] != "Q")
                        {
                            continue;
                        }
                    }

                    // Energy columns get one red line with the same legend text, whatever
                    // str_log_type is.
                    if (str_log_item == "Energy(kWh)" || str_log_item == "Energy(kVAh)" || str_log_item == "Energy(kvarh)")
                    {
                        if (item.Contains(str_log_channel))
                        {
                            add_line_to_pane(i, promptInfo27, System.Drawing.Color.Red, myPane);
                        }

                    }
                    else if (str_log_item == "EnergyP" || str_log_item == "EnergyS" || str_log_item == "EnergyQ")
                    {
                        if (item.Contains(str_log_channel))
                        {
                            add_line_to_pane(i, promptInfo27, System.Drawing.Color.Red, myPane);
                        }
                    }
                    else
                    {
                        if (item.Contains(str_log_channel))
                        {
                            // Other items go through add_mmm_line_to_pane, which also requires the
                            // header to carry the log type token.
                            add_mmm_line_to_pane(item, i, str_log_type, myPane);
                        }
                    }
                    
                } 
            }
        }
    }
}
