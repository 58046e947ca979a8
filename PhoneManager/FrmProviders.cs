/*
 * Shows the operator providers kept in the application settings as one editable UCProvider row
 * each inside a flow panel, and keeps the settings in step with what the rows report. Load turns
 * each stored "code,name" string into a row, and every row is wired to provider_EventUCProvider,
 * which handles the cancel-add, add, update and remove requests. Each row's Index is kept equal to
 * its position in the panel, and after rows are rebuilt or removed the last row gets the add
 * button. When the panel empties, a blank row is put back so there is still somewhere to type.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using Microsoft.LiveFX.Client;//https://connect.microsoft.com/site/sitehome.aspx?SiteID=642

namespace PhoneManager
{
    public partial class FrmProviders : FrmDefault  
    {
        #region Declarations

        #endregion Declarations

        #region Constructors

        public FrmProviders()
        {
            InitializeComponent();
        }

        #endregion Constructors

        #region Methods
        private class GSMProviders
        {
            #region Declarations

            private string _Code;

            private string _Name;

            #endregion Declarations

            #region Properties

            public string Code
            {
                get { return _Code; }
                set { _Code = value; }
            }

            public string Name
            {
                get { return _Name; }
                set { _Name = value; }
            }

            #endregion Properties
        }

        

        /// <summary>
        /// Builds one row per stored entry, in stored order; index ends at the last row's position,
        /// so it is still -1 after the loop only when the collection is empty.
        /// </summary>
        private void FrmProviders_Load(object sender, EventArgs e)
        {
            System.Collections.Specialized.StringCollection operatorProviders = PhoneManager.Properties.Settings.Default.OperatorProviders;
            int index = -1;
            // With layout suspended, adding many rows costs one layout pass at ResumeLayout
            // instead of one per row.
            flowLayoutPanel.SuspendLayout();
            foreach (string CodeName in operatorProviders)
            {
                index = index + 1;
                // The split yields at most two parts, so only the first comma separates code from
                // name: "20,Net,Plus" gives code "20" and name "Net,Plus".
                string[] CodeNameColl = CodeName.Split(new char[] { ',' }, 2);
                
                UCProvider UCProviderCls = new UCProvider();
                UCProviderCls.EventUCProvider += new UCProvider.UCProviderEventHandler(provider_EventUCProvider);

                UCProviderCls.Index = index;
                UCProviderCls.Code = CodeNameColl[0];
                UCProviderCls.NameProvider = CodeNameColl[1];
                // These rows already exist in the settings, so they are not new; a later update
                // finds their entry by the original text.
                UCProviderCls.NewProvider = false;
                flowLayoutPanel.Controls.Add(UCProviderCls);
                // With three entries, only the row at index 2 equals Count - 1 and receives the
                // add button.
                if (index == operatorProviders.Count - 1)
                    UCProviderCls.AllowAdd = true;
                
                UCProviderCls.AllowDelete = true;
            }
            // An empty collection still gets one blank row, marked new because nothing for it is
            // stored yet.
            if (index == -1)
            {
                UCProvider UCProviderCls = new UCProvider();
                UCProviderCls.EventUCProvider += new UCProvider.UCProviderEventHandler(provider_EventUCProvider);

                UCProviderCls.Index = 0;
                UCProviderCls.Code = "";
                UCProviderCls.NameProvider = "";

                UCProviderCls.AllowAdd = true;
                UCProviderCls.NewProvider = true;
                flowLayoutPanel.Controls.Add(UCProviderCls);
            }
            flowLayoutPanel.ResumeLayout();
        }

        /// <summary>
        /// Handles every row's requests by e.Action; each case casts sender to the UCProvider row
        /// that raised it, and actions outside these four cases do nothing.
        /// </summary>
        private void provider_EventUCProvider(object sender, UCProviderEventArgs e)
        {
            switch (e.Action)
            {
                case UCProviderActionEnum.CancelAdd:
                    UCProvider UCProviderCancelAdd = (UCProvider)(sender);
                    // Mono lays out a scrolled FlowLayoutPanel with every row at the top, so rows are
                    // added and removed with the list scrolled back.
                    flowLayoutPanel.AutoScrollPosition = new System.Drawing.Point(0, 0);
                    flowLayoutPanel.Controls.Remove(UCProviderCancelAdd);
                    // Taking out the only row would leave the panel empty, so a fresh blank row
                    // replaces it and takes focus.
                    if (flowLayoutPanel.Controls.Count == 0)
                    {
                        UCProvider UCProviderCls = new UCProvider();
                        UCProviderCls.EventUCProvider += new UCProvider.UCProviderEventHandler(provider_EventUCProvider);

                        UCProviderCls.Index = 0;
                        UCProviderCls.Code = "";
                        UCProviderCls.NameProvider = "";

                        UCProviderCls.AllowAdd = true;
                        UCProviderCls.NewProvider = true;
                        flowLayoutPanel.Controls.Add(UCProviderCls);
                        UCProviderCls.Focus();

                    }
                    else
                    {
                        // Renumbers from zero after the removal: with rows 0, 1 and 2 and row 1
                        // cancelled, the old row 2 becomes row 1.
                        for (int I = 0; I < flowLayoutPanel.Controls.Count; I++)
                        {
                            ((UCProvider)(flowLayoutPanel.Controls[I])).Index = I;
   
                        }
                        ((UCProvider)(flowLayoutPanel.Controls[flowLayoutPanel.Controls.Count - 1])).AllowAdd = true;
                        flowLayoutPanel.Controls[flowLayoutPanel.Controls.Count - 1].Focus();
                    }
                    break;
                // The sender gives up its add button so that only the new last row can start
                // another add.
                case UCProviderActionEnum.Add:
                    UCProvider UCProviderAdd = (UCProvider)(sender);
                    
                    
                    UCProviderAdd.AllowAdd = false;


                    UCProvider UCProviderClsAdd = new UCProvider();
                    UCProviderClsAdd.EventUCProvider += new UCProvider.UCProviderEventHandler(provider_EventUCProvider);

                    // Count is read before the new row is added, so it equals the row's future
                    // position: with two rows the new one gets Index 2.
                    UCProviderClsAdd.Index = flowLayoutPanel.Controls.Count;
                    UCProviderClsAdd.Code = "";
                    UCProviderClsAdd.NameProvider = "";

                    UCProviderClsAdd.NewProvider = true;
                    flowLayoutPanel.AutoScrollPosition = new System.Drawing.Point(0, 0);
                    flowLayoutPanel.Controls.Add(UCProviderClsAdd);
                    // The new row gets no add button until it is saved; the Update case grants it
                    // then.
                    UCProviderClsAdd.AllowAdd = false;
                    UCProviderClsAdd.AllowDelete = true;
                    UCProviderClsAdd.CodeFocus();
                    break;
                case UCProviderActionEnum.Update:
                    UCProvider UCProviderUpdate = (UCProvider)(sender);

                    // Entries are stored as trimmed "code,name" text, so code " 20 " and name "Net
                    // " become "20,Net".
                    string CodeNameUpdate = UCProviderUpdate.Code.Trim() + "," + UCProviderUpdate.NameProvider.Trim();

                    System.Collections.Specialized.StringCollection operatorProvidersUpdate = PhoneManager.Properties.Settings.Default.OperatorProviders;

                    // The settings still hold the text the row had before editing, so the entry is
                    // looked up by the original values.
                    string CodeNameUpdateOriginal = UCProviderUpdate.CodeOriginal.Trim() + "," + UCProviderUpdate.NameProviderOriginal.Trim();

                    // IndexOf needs an exact, case-sensitive match and returns the first one when
                    // entries repeat.
                    int intIndexUpdate = operatorProvidersUpdate.IndexOf(CodeNameUpdateOriginal);
                    // No match means the row was never saved, so its text is appended at the end
                    // of the collection.
                    if (intIndexUpdate < 0)
                    {
                        operatorProvidersUpdate.Add(CodeNameUpdate);
                        UCProviderUpdate.AllowAdd = true;
                        UCProviderUpdate.AllowDelete = true;
                        // Saved now, so its delete button removes it instead of cancelling the add.
                        UCProviderUpdate.NewProvider = false;
                    }
                    else
                    {
                        operatorProvidersUpdate[intIndexUpdate] = CodeNameUpdate;
                        // The last row keeps its add button.
                        UCProviderUpdate.AllowAdd = flowLayoutPanel.Controls.IndexOf(UCProviderUpdate) == flowLayoutPanel.Controls.Count - 1;
                        UCProviderUpdate.AllowDelete = true;
                    }
                                        
                    // Every change is written to the settings at once, so closing the window needs
                    // no further save. Mono saves a collection changed in place only once it is set
                    // again.
                    PhoneManager.Properties.Settings.Default.OperatorProviders = operatorProvidersUpdate;
                    PhoneManager.Properties.Settings.Default.Save();
                    break;
                case UCProviderActionEnum.Remove:
                    // Unlike Update, the entry is found by the row's current Code and Name, so it
                    // is removed only when the stored text equals what the row now holds.
                    UCProvider UCProviderRemove = (UCProvider)(sender);
                    System.Collections.Specialized.StringCollection operatorProvidersDelete = PhoneManager.Properties.Settings.Default.OperatorProviders;
                    string CodeNameDelete = UCProviderRemove.Code.Trim() + "," + UCProviderRemove.NameProvider.Trim();
                    int intIndex =operatorProvidersDelete.IndexOf(CodeNameDelete);
                    // When nothing matches, the settings are saved unchanged and the row is still
                    // taken out of the panel.
                    if (intIndex > -1)
                    {
                        operatorProvidersDelete.RemoveAt(intIndex);
                    }

                    PhoneManager.Properties.Settings.Default.OperatorProviders = operatorProvidersDelete;
                    PhoneManager.Properties.Settings.Default.Save();
                    flowLayoutPanel.AutoScrollPosition = new System.Drawing.Point(0, 0);
                    flowLayoutPanel.Controls.Remove(UCProviderRemove);
                    // As with a cancelled add, an emptied panel gets a blank row, and otherwise
                    // rows are renumbered and the last one gets the add button and focus.
                    if (flowLayoutPanel.Controls.Count == 0)
                    {
                        UCProvider UCProviderCls = new UCProvider();
                        UCProviderCls.EventUCProvider += new UCProvider.UCProviderEventHandler(provider_EventUCProvider);

                        UCProviderCls.Index = 0;
                        UCProviderCls.Code = "";
                        UCProviderCls.NameProvider = "";

                        UCProviderCls.AllowAdd = true;
                        flowLayoutPanel.Controls.Add(UCProviderCls);
                        UCProviderCls.Focus();

                    }
                    else
                    {
                        for (int I = 0; I < flowLayoutPanel.Controls.Count; I++)
                        {
                            ((UCProvider)flowLayoutPanel.Controls[I]).Index = I;
                        }
                        ((UCProvider)flowLayoutPanel.Controls[flowLayoutPanel.Controls.Count - 1]).AllowAdd = true;
                        flowLayoutPanel.Controls[flowLayoutPanel.Controls.Count - 1].Focus();
                    }
                    break;
            }
        }
        
        /// <summary>
        /// Only closes the form; there is nothing pending to save or discard here.
        /// </summary>
        private void BntCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
        #endregion Methods
    }
}
