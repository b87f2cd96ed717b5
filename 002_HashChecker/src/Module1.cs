using System;

public unsafe class THashItem : tag_THashItem, System.IDisposable
{
    private void ReleaseMembers()
    {
        // Each pointer is set to null after it is released, so a second ReleaseMembers call finds
        // null and frees nothing twice.
        if (pName != null) Module1.cer((void*)pName); pName = null;
        if (pFileName != null) Module1.cer((void*)pFileName); pFileName = null;
        if (pOrgFileName != null) Module1.cer((void*)pOrgFileName); pOrgFileName = null;
        if (pFilePath != null) Module1.cer((void*)pFilePath); pFilePath = null;
        if (pStrType != null) Module1.cer((void*)pStrType); pStrType = null;
        if (pFileExt != null) Module1.cer((void*)pFileExt); pFileExt = null;
        if (pStrLastTime != null) Module1.cer((void*)pStrLastTime); pStrLastTime = null;
        if (pCountNumber != null) Module1.cer((void*)pCountNumber); pCountNumber = null;
        if (pHashValueMD5 != null) Module1.cer((void*)pHashValueMD5); pHashValueMD5 = null;
        if (pHashValueSHA1 != null) Module1.cer((void*)pHashValueSHA1); pHashValueSHA1 = null;
        if (pHashValueSHA256 != null) Module1.cer((void*)pHashValueSHA256); pHashValueSHA256 = null;
        if (pHashValueSHA512 != null) Module1.cer((void*)pHashValueSHA512); pHashValueSHA512 = null;
        if (pFileTime != null) Module1.delete((void*)pFileTime, 8uL); pFileTime = null;
    }
    protected virtual void Dispose(bool disposing)
    {
        // Members are released only on the explicit Dispose path. With disposing false, nothing is
        // freed.
        if (disposing)
        {
            ReleaseMembers();
        }
    }
    public void Dispose()
    {
        Dispose(true);
        // The members were already released above, so finalization is skipped.
        GC.SuppressFinalize(this);
    }
}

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
        // The owner pointer is cleared after release, so a repeated Dispose skips it.
        if (m_pLSOwner != null) Module1.cey(m_pLSOwner); m_pLSOwner = null;
    }
    /// <summary>
    /// Writes one element per node, in collection order, with its children nested inside. An empty
    /// collection writes nothing and returns true.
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
            int tempIndex = node.ImageIndex;
            // The image index is written as decimal text, so 3 becomes "3".
            textWriter.WriteAttributeString(this.m_XmlNodeIndexAtt, tempIndex.ToString());
            if (node.Tag != null)
            {
                myTag = (THashItem)node.Tag;
            }
            if (node.Nodes.Count > 0)
            {
                // Children are written before WriteEndElement so they nest inside this node's
                // element.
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
