// Stand-in: the members of the VSTO Outlook runtime and of the Outlook object model that the
// add-in calls. A host program creates the add-in, and the mails, windows and files it works on.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using Microsoft.Office.Tools.Ribbon;

namespace Microsoft.Office.Tools.Outlook
{
    public interface IFormRegion
    {
    }

    public class FormRegionCollectionBase : ReadOnlyCollection<IFormRegion>
    {
        public FormRegionCollectionBase(IList<IFormRegion> list)
            : base(list)
        {
        }
    }

    public class Factory
    {
        private readonly List<RibbonBase> ribbons = new List<RibbonBase>();

        public RibbonFactory GetRibbonFactory()
        {
            return new RibbonFactory(ribbons);
        }
    }

    /// <summary>
    /// The add-in's base. The host raises Startup once it has loaded the add-in; the add-in has
    /// no form regions.
    /// </summary>
    public class OutlookAddInBase
    {
        public event EventHandler Startup;

        public void PerformStartup()
        {
            Startup?.Invoke(this, EventArgs.Empty);
        }

        public IList<IFormRegion> GetFormRegions()
        {
            return new List<IFormRegion>();
        }

        public FormRegionCollectionBase GetFormRegions(object window, Type collectionType)
        {
            return (FormRegionCollectionBase)Activator.CreateInstance(collectionType, GetFormRegions());
        }
    }
}

namespace Microsoft.Office.Interop.Outlook
{
    public enum OlSaveAsType
    {
        olTXT = 0,
        olMSG = 3
    }

    /// <summary>
    /// An attached file, kept as a file on disk.
    /// </summary>
    public class Attachment
    {
        private readonly string path;

        public Attachment(string path)
        {
            this.path = path;
        }

        public string FileName => Path.GetFileName(path);

        public void SaveAsFile(string destination)
        {
            File.Copy(path, destination, true);
        }
    }

    public class Attachments : IEnumerable
    {
        private readonly List<Attachment> items;

        public Attachments(IEnumerable<Attachment> items)
        {
            this.items = items.ToList();
        }

        public int Count => items.Count;

        public IEnumerator GetEnumerator() => items.GetEnumerator();
    }

    public class MailItem
    {
        public MailItem(string subject, Attachments attachments)
        {
            Subject = subject;
            Attachments = attachments;
        }

        public string Subject { get; }
        public Attachments Attachments { get; }

        /// <summary>
        /// Writes a plain text rendering of the mail, whatever the type asked for.
        /// </summary>
        public void SaveAs(string path, object type)
        {
            var names = Attachments.Cast<Attachment>().Select(a => a.FileName);
            File.WriteAllText(path, $"Subject: {Subject}\r\nAttachments: {string.Join(", ", names)}\r\n");
        }
    }

    /// <summary>
    /// The items selected in an explorer; the indexer starts at 1, as Outlook's.
    /// </summary>
    public class Selection : IEnumerable
    {
        private readonly List<object> items;

        public Selection(IEnumerable<object> items)
        {
            this.items = items.ToList();
        }

        public int Count => items.Count;

        public object this[int index] => items[index - 1];

        public IEnumerator GetEnumerator() => items.GetEnumerator();
    }

    public delegate void ExplorerEvents_10_SelectionChangeEventHandler();

    public class Explorer
    {
        public Selection Selection { get; private set; } = new Selection(new object[0]);

        public event ExplorerEvents_10_SelectionChangeEventHandler SelectionChange;

        /// <summary>
        /// Selects items as the user does, raising SelectionChange.
        /// </summary>
        public void Select(IEnumerable<object> items)
        {
            Selection = new Selection(items);
            SelectionChange?.Invoke();
        }
    }

    public class Inspector
    {
        public Inspector(object currentItem)
        {
            CurrentItem = currentItem;
        }

        public object CurrentItem { get; }
    }
}
