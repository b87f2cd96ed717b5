/*
 * Keeps a list of files in lvJobs, each row tagged with a THashItem that owns unmanaged ANSI
 * strings for the file's name, path, size and hex hash texts. LSDoDropFiles expands dropped paths
 * into rows, keyed by full path. THashChecker_ScanHash fills the info and hash boxes from a row
 * and checks a typed hash, picking the algorithm by its hex length. LSBarSetPos reports progress
 * as the share of rows whose MD5 text is set. THashXML writes a node tree to XML, and CheckUpdate
 * compares versions; every Module1 entry point reaches the main form through the GCHandle in
 * THashChecker.
 */
using System;
using System.Collections;
using System.IO;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using HashChecker;

/// <summary>
/// Owns the unmanaged buffers behind its inherited pointer fields; Dispose hands each one to
/// LSFreeString, or to delete for the time value, and nulls the field, so a second Dispose frees
/// nothing.
/// </summary>
public unsafe class THashItem : tag_THashItem, System.IDisposable
{
    private void ReleaseMembers()
    {
        // Each field is set to null after the check whether or not it held a pointer, so the item
        // never keeps a freed address.
        if (pName != null) Module1.LSFreeString(pName); pName = null;
        if (pFileName != null) Module1.LSFreeString(pFileName); pFileName = null;
        if (pOrgFileName != null) Module1.LSFreeString(pOrgFileName); pOrgFileName = null;
        if (pFilePath != null) Module1.LSFreeString(pFilePath); pFilePath = null;
        if (pStrType != null) Module1.LSFreeString(pStrType); pStrType = null;
        if (pFileExt != null) Module1.LSFreeString(pFileExt); pFileExt = null;
        if (pStrLastTime != null) Module1.LSFreeString(pStrLastTime); pStrLastTime = null;
        if (pCountNumber != null) Module1.LSFreeString(pCountNumber); pCountNumber = null;
        if (pHashValueMD5 != null) Module1.LSFreeString(pHashValueMD5); pHashValueMD5 = null;
        if (pHashValueSHA1 != null) Module1.LSFreeString(pHashValueSHA1); pHashValueSHA1 = null;
        if (pHashValueSHA256 != null) Module1.LSFreeString(pHashValueSHA256); pHashValueSHA256 = null;
        if (pHashValueSHA512 != null) Module1.LSFreeString(pHashValueSHA512); pHashValueSHA512 = null;
        // The 8 matches the size of the long that pFileTime points to.
        if (pFileTime != null) Module1.delete(pFileTime, 8uL); pFileTime = null;
    }
    /// <summary>
    /// With disposing false nothing is released.
    /// </summary>
    protected virtual void Dispose(bool disposing)
    {
        if (disposing)
        {
            ReleaseMembers();
        }
    }
    public void Dispose()
    {
        Dispose(true);
        GC.SuppressFinalize(this);
    }
}

/// <summary>
/// The four name fields must be set before SaveNodes, which uses them as the element name and
/// attribute names.
/// </summary>
public unsafe class THashXML : System.IDisposable
{
    public TLSErrHandler* m_pLSErrHandler;
    public TLSOwner* m_pLSOwner;
    public string m_XmlNodeTag;
    public string m_XmlNodeTextAtt;
    public string m_XmlNodeTagAtt;
    public string m_XmlNodeIndexAtt;
    private void ReleaseMembers()
    {
        m_XmlNodeTag = null;
        m_XmlNodeTextAtt = null;
        m_XmlNodeTagAtt = null;
        m_XmlNodeIndexAtt = null;
        // Only the owner pointer is released and cleared here; m_pLSErrHandler is left as it is.
        if (m_pLSOwner != null) Module1.LSRelease(m_pLSOwner); m_pLSOwner = null;
    }
    /// <summary>
    /// Writes depth first: each node becomes one element holding its text, its image index and an
    /// optional tag attribute, with its children nested inside. Returns true, and the results of
    /// the recursive calls are not read.
    /// </summary>
    public bool SaveNodes(System.Windows.Forms.TreeNodeCollection nodesCollection, System.Xml.XmlTextWriter textWriter)
    {
        System.Windows.Forms.TreeNode node = null;
        int index;
        bool returnValue = true;
        THashItem myTag = null;
        for (index = 0; index < nodesCollection.Count; index++)
        {
            node = nodesCollection[index];
            textWriter.WriteStartElement(this.m_XmlNodeTag);
            textWriter.WriteAttributeString(this.m_XmlNodeTextAtt, node.Text);
            textWriter.WriteAttributeString(this.m_XmlNodeIndexAtt, node.ImageIndex.ToString());
            // A node without a tag gets no tag attribute, and a tag that is not a THashItem throws
            // at the cast.
            if (node.Tag != null)
            {
                myTag = (THashItem)node.Tag;
                // The tag attribute holds the item's full file name, its key in lvJobs.
                textWriter.WriteAttributeString(this.m_XmlNodeTagAtt, Module1.AnsiToStr(myTag.pFileName));
            }
            if (node.Nodes.Count > 0)
            {
                // Children are written before WriteEndElement below, which is what nests them
                // inside this element.
                this.SaveNodes(node.Nodes, textWriter);
            }
            textWriter.WriteEndElement();
        }
        return returnValue;
    }
    protected virtual void Dispose(bool disposing)
    {
        if (disposing)
        {
            ReleaseMembers();
        }
    }
    public void Dispose()
    {
        Dispose(true);
        GC.SuppressFinalize(this);
    }
}

/// <summary>The program's core. It reaches the main window through a GCHandle, as gcroot does.</summary>
public struct THashChecker
{
    /// <summary>
    /// Owner casts Target back to TfrmHashChecker, so the handle must be allocated and point to the
    /// form whenever Module1 is called.
    /// </summary>
    public GCHandle m_hOwner;
}

/// <summary>
/// Each pointer is null while unset. The hash fields stay null until a hash is computed, and
/// LSBarSetPos reads a null MD5 as not done.
/// </summary>
public unsafe class tag_THashItem
{
    public sbyte* pName;
    public sbyte* pFileName;
    public sbyte* pOrgFileName;
    public sbyte* pFilePath;
    public sbyte* pStrType;
    public sbyte* pFileExt;
    public sbyte* pStrLastTime;
    public sbyte* pCountNumber;
    public sbyte* pHashValueMD5;
    public sbyte* pHashValueSHA1;
    public sbyte* pHashValueSHA256;
    public sbyte* pHashValueSHA512;
    public long* pFileTime;
    public bool bValid;

    /// <summary>The hex text of hash nHashType (an index into Module1.HashNames), or null.</summary>
    public string HashValue(int nHashType)
    {
        // Any value other than 0, 1 or 2 falls through to SHA512, so out-of-range types also
        // return the SHA512 text; a null pointer gives null.
        return Module1.AnsiToStr(nHashType == 0 ? pHashValueMD5 : nHashType == 1 ? pHashValueSHA1 : nHashType == 2 ? pHashValueSHA256 : pHashValueSHA512);
    }
}

/// <summary>Sorts lvJobs by one column: sort type 1 compares text, 2 a time of day, 3 a number.</summary>
public class ListViewItemComparer : IComparer
{
    private int m_nColumn;
    private bool m_bOrder;
    private uint m_uSortType;

    public ListViewItemComparer(int column, bool order, uint sortType)
    {
        m_nColumn = column;
        m_bOrder = order;
        m_uSortType = sortType;
    }

    /// <summary>
    /// Both items need a subitem at the column. For types 2 and 3 the text must parse or Parse
    /// throws. Example: type 3 puts "9" before "10", whereas a text compare would put "10" first.
    /// </summary>
    public int Compare(object x, object y)
    {
        string sX = ((ListViewItem)x).SubItems[m_nColumn].Text;
        string sY = ((ListViewItem)y).SubItems[m_nColumn].Text;
        int nRet;
        if (m_uSortType == 2)
            nRet = TimeSpan.Parse(sX).CompareTo(TimeSpan.Parse(sY));
        else if (m_uSortType == 3)
            nRet = long.Parse(sX).CompareTo(long.Parse(sY));
        else
            nRet = string.Compare(sX, sY, StringComparison.CurrentCultureIgnoreCase);
        // order false sorts ascending, true descending.
        return m_bOrder ? -nRet : nRet;
    }
}

public static unsafe partial class Module1
{
    /// <summary>The four hashes, in the order of the hash boxes, the state columns and HashValue.</summary>
    public static readonly string[] HashNames = { "MD5", "SHA1", "SHA256", "SHA512" };
    /// <summary>
    /// Hex digit counts at four bits per digit: 128, 160, 256 and 512 bits.
    /// </summary>
    private static readonly int[] HashLengths = { 32, 40, 64, 128 };

    /// <summary>
    /// The caller owns the returned global-heap pointer and must free it; THashItem does this in
    /// Dispose.
    /// </summary>
    public static sbyte* StrToAnsi(string sText) { return (sbyte*)Marshal.StringToHGlobalAnsi(sText); }
    public static string AnsiToStr(sbyte* pText) { return Marshal.PtrToStringAnsi((IntPtr)pText); }

    /// <summary>The hash type (index into HashNames) whose hex length sHash has, or -1.</summary>
    public static int HashTypeOf(string sHash)
    {
        // Example: 40 hex digits give index 1, SHA1. Fifty digits, any non-hex character or an
        // empty string give -1.
        return Regex.IsMatch(sHash, "^[0-9a-fA-F]+$") ? Array.IndexOf(HashLengths, sHash.Length) : -1;
    }

    private static TfrmHashChecker Owner(THashChecker* pHashChecker)
    {
        return (TfrmHashChecker)pHashChecker->m_hOwner.Target;
    }

    /// <summary>
    /// Lists each dropped file, and every file below a dropped folder, once. A path that does not
    /// exist is skipped. True when at least one item was added.
    /// </summary>
    public static bool LSDoDropFiles(THashChecker* pHashChecker, TLSStringList* pLSDropFiles)
    {
        // Duplicates are found through the ListViewItem Name, which is set to the full path, so a
        // file dropped both directly and through its folder is listed once.
        ListView pLV = Owner(pHashChecker).lvJobs;
        bool bRet = false;
        foreach (string sPath in pLSDropFiles->Strings)
        {
            // A folder is searched with every subfolder, and any error raised while enumerating
            // propagates out of this method.
            string[] vFiles = Directory.Exists(sPath) ? Directory.GetFiles(sPath, "*", SearchOption.AllDirectories) : File.Exists(sPath) ? new[] { sPath } : new string[0];
            foreach (string sFile in vFiles)
            {
                FileInfo vInfo = new FileInfo(sFile);
                if (pLV.Items.ContainsKey(vInfo.FullName)) continue;
                THashItem pItem = new THashItem();
                pItem.pName = StrToAnsi(vInfo.Name);
                pItem.pFileName = StrToAnsi(vInfo.FullName);
                pItem.pFilePath = StrToAnsi(vInfo.DirectoryName);
                pItem.pFileExt = StrToAnsi(vInfo.Extension);
                pItem.pCountNumber = StrToAnsi(vInfo.Length.ToString());
                // The write time is kept as a FILETIME in an 8-byte block, which ScanHash turns
                // back into a DateTime.
                pItem.pFileTime = (long*)Marshal.AllocHGlobal(8);
                *pItem.pFileTime = vInfo.LastWriteTime.ToFileTime();
                pItem.bValid = true;
                // The size column holds plain digits, which comparer type 3 can parse, and the
                // time column holds HH:mm:ss, which type 2 can parse.
                ListViewItem pLVItem = new ListViewItem(new[] { vInfo.Name, vInfo.Length.ToString(), vInfo.LastWriteTime.ToString("yyyy-MM-dd"), vInfo.LastWriteTime.ToString("HH:mm:ss"), vInfo.DirectoryName, "0", "0", "0", "0" });
                pLVItem.Name = vInfo.FullName;
                pLVItem.Tag = pItem;
                pLV.Items.Add(pLVItem);
                bRet = true;
            }
        }
        return bRet;
    }

    /// <summary>
    /// With bSetPos false the bars go back to 0; with true progressBar and the percent label show the
    /// share of listed files whose hashes are done.
    /// </summary>
    public static void LSBarSetPos(THashChecker* pHashChecker, ListView pLV, bool bSetPos)
    {
        TfrmHashChecker pOwner = Owner(pHashChecker);
        int nDone = 0;
        foreach (ListViewItem pLVItem in pLV.Items)
            if (((THashItem)pLVItem.Tag).pHashValueMD5 != null) nDone++;
        // Integer division truncates, so 2 of 3 done gives 66; an empty list gives 0 without
        // dividing.
        int nPercent = bSetPos && pLV.Items.Count > 0 ? nDone * 100 / pLV.Items.Count : 0;
        // pbCur is only ever reset here, never advanced.
        if (!bSetPos) pOwner.pbCur.Value = 0;
        pOwner.progressBar.Value = nPercent;
        pOwner.toolStripLabelPercent.Text = nPercent + "%";
    }

    /// <summary>
    /// bFillInfo refills reFileInfo and the four hash boxes from pLVItem (cleared when it is null),
    /// bCompare compares textHashInfo with the item's hashes, bShowResult shows the result pictures.
    /// </summary>
    public static void THashChecker_ScanHash(THashChecker* pHashChecker, ListViewItem pLVItem, RichTextBox reFileInfo, Label lblHashInfo, TextBox textHashInfo, TextBox textHashMD5, TextBox textHashSHA1, TextBox textHashSHA256, TextBox textHashSHA512, PictureBox pictureBoxHashOK, PictureBox pictureBoxHashError, PictureBox pictureBoxHashTypeMD5, PictureBox pictureBoxHashTypeSHA1, PictureBox pictureBoxHashTypeSHA256, PictureBox pictureBoxHashTypeSHA512, PictureBox pictureBoxHashTypeError, bool bFillInfo, bool bCompare, bool bShowResult)
    {
        THashItem pItem = pLVItem == null ? null : (THashItem)pLVItem.Tag;
        TextBox[] vHashBoxes = { textHashMD5, textHashSHA1, textHashSHA256, textHashSHA512 };
        PictureBox[] vTypePictures = { pictureBoxHashTypeMD5, pictureBoxHashTypeSHA1, pictureBoxHashTypeSHA256, pictureBoxHashTypeSHA512 };
        if (bFillInfo)
        {
            reFileInfo.Text = "";
            if (pItem != null)
            {
                // Relies on pFileTime being set, as it is for every item that LSDoDropFiles
                // creates.
                DateTime vTime = DateTime.FromFileTime(*pItem.pFileTime);
                reFileInfo.Text = "FileName: " + AnsiToStr(pItem.pName) + "\nFilePath: " + AnsiToStr(pItem.pFilePath) + "\nFileSize: " + AnsiToStr(pItem.pCountNumber) + "\nFileDate: " + vTime.ToString("yyyy-MM-dd") + "\nFileTime: " + vTime.ToString("HH:mm:ss");
                for (int i = 0; i < HashNames.Length; i++) reFileInfo.AppendText("\n" + HashNames[i] + ": " + pItem.HashValue(i));
            }
            for (int i = 0; i < vHashBoxes.Length; i++) vHashBoxes[i].Text = pItem == null ? "" : pItem.HashValue(i);
        }
        if (bShowResult)
        {
            // Every result picture is hidden first, so afterwards at most one of OK and error
            // shows, plus one type picture.
            pictureBoxHashOK.Visible = pictureBoxHashError.Visible = pictureBoxHashTypeError.Visible = false;
            foreach (PictureBox pPicture in vTypePictures) pPicture.Visible = false;
            string sHash = textHashInfo.Text.Trim();
            // A blank input, no selected item or bCompare false leaves every picture hidden.
            if (bCompare && pItem != null && sHash.Length > 0)
            {
                int nHashType = HashTypeOf(sHash);
                if (nHashType < 0)
                {
                    pictureBoxHashTypeError.Visible = true;
                }
                else
                {
                    // Case is ignored, so uppercase input matches stored lowercase hex. If that
                    // hash has not been computed, HashValue is null and the result shows as a
                    // mismatch.
                    bool bOK = string.Equals(sHash, pItem.HashValue(nHashType), StringComparison.OrdinalIgnoreCase);
                    pictureBoxHashOK.Visible = bOK;
                    pictureBoxHashError.Visible = !bOK;
                    vTypePictures[nHashType].Visible = true;
                }
            }
        }
    }

    /// <summary>
    /// Asks the update server for the newest version and compares it with the program's own. The
    /// user is told when a newer one exists, and with bShowMsg also that this one is up to date.
    /// True when a newer version exists.
    /// </summary>
    public static bool THashChecker_CheckUpdate(THashChecker* pHashChecker, bool bShowMsg)
    {
        TLSOwner* pLSOwner = Owner(pHashChecker).m_pLSOwner;
        Version vOwn = typeof(Module1).Assembly.GetName().Version;
        sbyte* pNewest = LSGetNewestVersion(pLSOwner);
        // A null reply counts as no newer version. Otherwise the text must parse as a Version, and
        // the comparison is by number, so 1.2.10 is newer than 1.2.9.
        bool bNewer = pNewest != null && new Version(AnsiToStr(pNewest)) > vOwn;
        if (bNewer || bShowMsg)
        {
            // The message text is allocated only for the box and freed as soon as the box returns.
            sbyte* pText = StrToAnsi(bNewer ? "A newer version, " + AnsiToStr(pNewest) + ", is available (this is " + vOwn + ")." : "Version " + vOwn + " is up to date.");
            LSMsgBoxEx(pLSOwner, pText, XLS_TXT_BZN_HASHCHECKER(pLSOwner), false);
            LSFreeString(pText);
        }
        return bNewer;
    }
}
