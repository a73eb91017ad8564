// Part of the stand-in HTML engine (see WebBrowser.cs): the parsed document and its elements.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using Mono.WebBrowser.DOM;

namespace Mono.WebKit
{
    public class Node : INode
    {
        /// <summary>
        /// Text (string) and child elements (Element), in document order.
        /// </summary>
        internal readonly List<object> Content = new List<object>();

        internal IEnumerable<Element> Descendants()
        {
            foreach (object item in Content)
            {
                Element element = item as Element;
                if (element == null) continue;
                yield return element;
                foreach (Element child in element.Descendants()) yield return child;
            }
        }

        public IElementCollection GetElementsByTagName(string id)
        {
            ElementCollection list = new ElementCollection();
            foreach (Element element in Descendants())
            {
                if (string.Equals(element.Name, id, StringComparison.OrdinalIgnoreCase)) list.Add(element);
            }
            return list;
        }

        /// <summary>
        /// Raises the event of that name (click or onclick, blur or onblur, ...), this node as sender.
        /// </summary>
        public void FireEvent(string eventName)
        {
            string name = eventName.ToLowerInvariant();
            NodeEventHandler handler = null;
            switch (name.StartsWith("on") ? name.Substring(2) : name)
            {
                case "click": handler = Click; break;
                case "dblclick": handler = DoubleClick; break;
                case "keydown": handler = KeyDown; break;
                case "keypress": handler = KeyPress; break;
                case "keyup": handler = KeyUp; break;
                case "mousedown": handler = MouseDown; break;
                case "mouseenter": handler = MouseEnter; break;
                case "mouseleave": handler = MouseLeave; break;
                case "mousemove": handler = MouseMove; break;
                case "mouseover": handler = MouseOver; break;
                case "mouseup": handler = MouseUp; break;
                case "focus": handler = OnFocus; break;
                case "blur": handler = OnBlur; break;
            }
            if (handler != null) handler(this, new NodeEventArgs(this));
        }

        public event NodeEventHandler Click;
        public event NodeEventHandler DoubleClick;
        public event NodeEventHandler KeyDown;
        public event NodeEventHandler KeyPress;
        public event NodeEventHandler KeyUp;
        public event NodeEventHandler MouseDown;
        public event NodeEventHandler MouseEnter;
        public event NodeEventHandler MouseLeave;
        public event NodeEventHandler MouseMove;
        public event NodeEventHandler MouseOver;
        public event NodeEventHandler MouseUp;
        public event NodeEventHandler OnFocus;
        public event NodeEventHandler OnBlur;

        public INode InsertBefore(INode newChild, INode refChild) { throw WebBrowser.No(); }
        public INode ReplaceChild(INode newChild, INode oldChild) { throw WebBrowser.No(); }
        public INode RemoveChild(INode child) { throw WebBrowser.No(); }
        public INode AppendChild(INode child) { throw WebBrowser.No(); }
        public void AttachEventHandler(string eventName, EventHandler handler) { throw WebBrowser.No(); }
        public void DetachEventHandler(string eventName, EventHandler handler) { throw WebBrowser.No(); }
        public void AttachEventHandler(string eventName, Delegate handler) { throw WebBrowser.No(); }
        public void DetachEventHandler(string eventName, Delegate handler) { throw WebBrowser.No(); }
        public IAttributeCollection Attributes { get { throw WebBrowser.No(); } }
        public INodeList ChildNodes { get { throw WebBrowser.No(); } }
        public INode FirstChild { get { throw WebBrowser.No(); } }
        public INode LastChild { get { throw WebBrowser.No(); } }
        public string LocalName { get { throw WebBrowser.No(); } }
        public INode Next { get { throw WebBrowser.No(); } }
        public IDocument Owner { get { throw WebBrowser.No(); } }
        public INode Parent { get { throw WebBrowser.No(); } }
        public INode Previous { get { throw WebBrowser.No(); } }
        public NodeType Type { get { throw WebBrowser.No(); } }
        public string Value { get { throw WebBrowser.No(); } set { throw WebBrowser.No(); } }
        public IntPtr AccessibleObject { get { throw WebBrowser.No(); } }
    }

    public class Element : Node, IElement
    {
        static readonly string[] VoidTags = { "area", "base", "br", "col", "embed", "hr", "img", "input", "link", "meta", "param", "source", "track", "wbr" };

        /// <summary>
        /// Lower-case tag name.
        /// </summary>
        internal readonly string Name;
        /// <summary>
        /// Attributes in order, each { name, value }.
        /// </summary>
        internal readonly List<string[]> Attrs = new List<string[]>();

        internal Element(string name)
        {
            Name = name;
        }

        internal bool IsVoid { get { return Array.IndexOf(VoidTags, Name) >= 0; } }

        string[] Find(string name)
        {
            return Attrs.Find(a => string.Equals(a[0], name, StringComparison.OrdinalIgnoreCase));
        }

        public bool HasAttribute(string name) { return Find(name) != null; }

        public string GetAttribute(string name)
        {
            string[] attr = Find(name);
            return attr == null ? "" : attr[1];
        }

        public void SetAttribute(string name, string value)
        {
            string[] attr = Find(name);
            if (attr == null) Attrs.Add(new string[] { name, value });
            else attr[1] = value;
        }

        public string Style { get { return GetAttribute("style"); } set { SetAttribute("style", value); } }
        public string TagName { get { return Name.ToUpperInvariant(); } }

        /// <summary>
        /// The tag with its attributes as they stand now, values in double quotes, and its content.
        /// </summary>
        public string OuterHTML
        {
            get
            {
                StringBuilder sb = new StringBuilder("<" + Name);
                foreach (string[] attr in Attrs) sb.Append(" " + attr[0] + "=\"" + attr[1] + "\"");
                sb.Append(">");
                if (IsVoid) return sb.ToString();
                foreach (object item in Content) sb.Append(item is Element ? ((Element)item).OuterHTML : item);
                return sb.Append("</" + Name + ">").ToString();
            }
            set { throw WebBrowser.No(); }
        }

        public IElement AppendChild(IElement child) { throw WebBrowser.No(); }
        public void Blur() { throw WebBrowser.No(); }
        public void Focus() { throw WebBrowser.No(); }
        public void ScrollIntoView(bool alignWithTop) { throw WebBrowser.No(); }
        public IElementCollection All { get { throw WebBrowser.No(); } }
        public IElementCollection Children { get { throw WebBrowser.No(); } }
        public int ClientWidth { get { throw WebBrowser.No(); } }
        public int ClientHeight { get { throw WebBrowser.No(); } }
        public int ScrollHeight { get { throw WebBrowser.No(); } }
        public int ScrollWidth { get { throw WebBrowser.No(); } }
        public int ScrollLeft { get { throw WebBrowser.No(); } set { throw WebBrowser.No(); } }
        public int ScrollTop { get { throw WebBrowser.No(); } set { throw WebBrowser.No(); } }
        public int OffsetHeight { get { throw WebBrowser.No(); } }
        public int OffsetWidth { get { throw WebBrowser.No(); } }
        public int OffsetLeft { get { throw WebBrowser.No(); } }
        public int OffsetTop { get { throw WebBrowser.No(); } }
        public IElement OffsetParent { get { throw WebBrowser.No(); } }
        public string InnerText { get { throw WebBrowser.No(); } set { throw WebBrowser.No(); } }
        public string InnerHTML { get { throw WebBrowser.No(); } set { throw WebBrowser.No(); } }
        public string OuterText { get { throw WebBrowser.No(); } set { throw WebBrowser.No(); } }
        public int TabIndex { get { throw WebBrowser.No(); } set { throw WebBrowser.No(); } }
        public bool Disabled { get { throw WebBrowser.No(); } set { throw WebBrowser.No(); } }
        public Stream ContentStream { get { throw WebBrowser.No(); } }
    }

    public class Document : Node, IDocument
    {
        static readonly Regex Tag = new Regex(@"<!--.*?-->|<(/?)([A-Za-z][\w:-]*)((?:\s+[^\s=/>]+(?:\s*=\s*(?:""[^""]*""|'[^']*'|[^\s>]+))?)*)\s*(/?)>", RegexOptions.Singleline);
        static readonly Regex Attr = new Regex(@"([^\s=/>]+)(?:\s*=\s*(?:""([^""]*)""|'([^']*)'|([^\s>]+)))?");

        private readonly WebBrowser browser;
        private readonly string url;
        internal readonly string Html;

        internal Document(WebBrowser browser, string url, string html)
        {
            this.browser = browser;
            this.url = url;
            Html = html;
            Stack<Node> open = new Stack<Node>();
            open.Push(this);
            int pos = 0;
            foreach (Match m in Tag.Matches(html))
            {
                if (m.Index > pos) open.Peek().Content.Add(html.Substring(pos, m.Index - pos));
                pos = m.Index + m.Length;
                if (!m.Groups[2].Success) continue;
                string name = m.Groups[2].Value.ToLowerInvariant();
                if (m.Groups[1].Length > 0)
                {
                    // A closing tag closes the nearest open element of that name, and any inside it.
                    Node match = null;
                    foreach (Node node in open) if (node is Element && ((Element)node).Name == name) { match = node; break; }
                    if (match != null) while (open.Pop() != match) { }
                    continue;
                }
                Element element = new Element(name);
                foreach (Match a in Attr.Matches(m.Groups[3].Value))
                {
                    element.Attrs.Add(new string[] { a.Groups[1].Value, a.Groups[2].Value + a.Groups[3].Value + a.Groups[4].Value });
                }
                open.Peek().Content.Add(element);
                if (m.Groups[4].Length == 0 && !element.IsVoid) open.Push(element);
            }
            if (pos < html.Length) open.Peek().Content.Add(html.Substring(pos));
        }

        public string Url { get { return url; } }

        public void Write(string text)
        {
            browser.Show(url, text);
        }

        public IElement GetElementById(string id)
        {
            foreach (Element element in Descendants())
            {
                if (element.GetAttribute("id") == id) return element;
            }
            return null;
        }

        public event EventHandler LoadStopped { add { } remove { } }

        public IAttribute CreateAttribute(string name) { throw WebBrowser.No(); }
        public IElement CreateElement(string tagName) { throw WebBrowser.No(); }
        public IElement GetElement(int x, int y) { throw WebBrowser.No(); }
        public string InvokeScript(string script) { throw WebBrowser.No(); }
        public IElement Active { get { throw WebBrowser.No(); } }
        public string ActiveLinkColor { get { throw WebBrowser.No(); } set { throw WebBrowser.No(); } }
        public IElementCollection Anchors { get { throw WebBrowser.No(); } }
        public IElementCollection Applets { get { throw WebBrowser.No(); } }
        public string Background { get { throw WebBrowser.No(); } set { throw WebBrowser.No(); } }
        public string BackColor { get { throw WebBrowser.No(); } set { throw WebBrowser.No(); } }
        public IElement Body { get { throw WebBrowser.No(); } }
        public string Charset { get { throw WebBrowser.No(); } set { throw WebBrowser.No(); } }
        public string Cookie { get { throw WebBrowser.No(); } set { throw WebBrowser.No(); } }
        public IElement DocumentElement { get { throw WebBrowser.No(); } }
        public IDocumentType DocType { get { throw WebBrowser.No(); } }
        public string Domain { get { throw WebBrowser.No(); } }
        public string ForeColor { get { throw WebBrowser.No(); } set { throw WebBrowser.No(); } }
        public IElementCollection Forms { get { throw WebBrowser.No(); } }
        public IElementCollection Images { get { throw WebBrowser.No(); } }
        public IDOMImplementation Implementation { get { throw WebBrowser.No(); } }
        public string LinkColor { get { throw WebBrowser.No(); } set { throw WebBrowser.No(); } }
        public IElementCollection Links { get { throw WebBrowser.No(); } }
        public IStylesheetList Stylesheets { get { throw WebBrowser.No(); } }
        public string Title { get { throw WebBrowser.No(); } set { throw WebBrowser.No(); } }
        public string VisitedLinkColor { get { throw WebBrowser.No(); } set { throw WebBrowser.No(); } }
        public IWindow Window { get { throw WebBrowser.No(); } }
    }
}
