/*
 * Lets the user pick a project by scanning the subfolders of a chosen folder for an info.txt file
 * and listing the first line of each as a project name. Any change to the folder box's text,
 * whether typed or set by the constructor or the browse button, rebuilds both the list box and
 * m_arrFAILINFO. OK looks up the selected name in m_arrFAILINFO and copies that project's name and
 * folder into the public result fields before closing.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace Sugupuu.dialoog
{
    public partial class AvaProjektDlg : Form
    {
        #region --Väljad--

        /// <summary>
        /// Folder the browse dialog opens in; only the constructor and a confirmed browse change
        /// it, typing in the folder box does not.
        /// </summary>
        private string m_strJooksevKaust;

        /// <summary>
        /// One entry per listed project with its name and subfolder, kept in folder order while the
        /// list box is sorted, so the two are matched by name text rather than by index.
        /// </summary>
        private List<FAILINFO> m_arrFAILINFO;

        /// <summary>
        /// Results for the caller, set only when OK finds the selected project.
        /// </summary>
        public string m_strProjektiKaust;
        public string m_strProjektiNimi;

        #endregion

        #region --Muutmismeetodid--
        public AvaProjektDlg(RaamAken raam)
        {
            InitializeComponent();

            m_arrFAILINFO = new List<FAILINFO>();

            string strPersonalKaust = Environment.GetFolderPath(Environment.SpecialFolder.Personal);

            // Creates the default project folder if needed so the first scan looks in a real
            // folder.
            if (!Directory.Exists(strPersonalKaust + @"\" + raam.m_strKOHALIKKAUST))
            {
                Directory.CreateDirectory(strPersonalKaust + @"\" + raam.m_strKOHALIKKAUST);
            }
            strPersonalKaust = strPersonalKaust + @"\" + raam.m_strKOHALIKKAUST;

            m_strJooksevKaust = strPersonalKaust;

            // Subscribed before the Text assignment below so that assignment raises the event and
            // fills the list as the dialog opens.
            ProjektiKaustBoks.TextChanged += new EventHandler(ProjektiKaustBoks_TextChanged);

            ProjektiKaustBoks.Text = m_strJooksevKaust;
        }

        #endregion

        #region --Sündmusemeetodid--
        void ProjektiKaustBoks_TextChanged(object sender, System.EventArgs e)
        {
            ProjektidLoand.Items.Clear();
            ProjektidLoand.Sorted = true;
            m_arrFAILINFO.Clear();

            // A missing or half-typed path leaves the list empty.
            if (!Directory.Exists(ProjektiKaustBoks.Text))
            {
                return;
            }

            string[] arrAlaKaustad;
            try
            {
                arrAlaKaustad = Directory.GetDirectories(ProjektiKaustBoks.Text);
            }
            catch (UnauthorizedAccessException)
            {
                return;
            }

            foreach (string strAlaKaust in arrAlaKaustad)
            {
                string strInfoFail = strAlaKaust + @"\info.txt";
                if (File.Exists(strInfoFail))
                {
                    string strSisu;
                    try
                    {
                        strSisu = File.ReadAllText(strInfoFail);
                    }
                    catch (UnauthorizedAccessException)
                    {
                        continue;
                    }
                    // Splits on '\n' only, so the first element is the text before the first
                    // newline, or the whole file if there is none.
                    string[] arrSisu = strSisu.Split('\n');

                    ProjektidLoand.Items.Add(arrSisu[0]);

                    FAILINFO failinfo = new FAILINFO();
                    failinfo.m_strNimi = arrSisu[0];
                    failinfo.m_strKaust = strAlaKaust;
                    m_arrFAILINFO.Add(failinfo);
                }
            }
        }

        private void SirviNupp_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog fld = new FolderBrowserDialog();

            fld.SelectedPath = m_strJooksevKaust;

            if (fld.ShowDialog() == DialogResult.OK)
            {
                m_strJooksevKaust = fld.SelectedPath;
                ProjektiKaustBoks.Text = m_strJooksevKaust;
            }

            fld.Dispose();
        }

        private void OKNupp_Click(object sender, EventArgs e)
        {
            if (ProjektidLoand.SelectedItem != null)
            {
                // If two projects share a name, the first match in folder order is returned.
                for (int i = 0; i < m_arrFAILINFO.Count; i++)
                {
                    if (m_arrFAILINFO[i].m_strNimi == ProjektidLoand.SelectedItem.ToString())
                    {
                        this.m_strProjektiNimi = m_arrFAILINFO[i].m_strNimi;
                        this.m_strProjektiKaust = m_arrFAILINFO[i].m_strKaust;
                        DialogResult = DialogResult.OK;
                        return;
                    }
                }
            }

            MessageBox.Show("Choose a project!");
        }
        #endregion
    }
}
