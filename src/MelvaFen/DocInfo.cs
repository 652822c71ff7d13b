/*
 * Holds document metadata as plain settable properties with no checks: author, creator, producer,
 * title, subject, keywords, and creation and modification dates. PDFPrinter's SetDocInfo copies
 * each of them onto the PDF document information.
 */
using System;

namespace MelvaFen
{
    public sealed class DocInfo
    {
        public DocInfo()
        {

        }
        public string Author
        {
            get;
            set;
        }
        public DateTime CreationDate
        {
            get;
            set;
        }
        public string Creator
        {
            get;
            set;
        }
        public string Keywords
        {
            get;
            set;
        }
        public DateTime ModificationDate
        {
            get;
            set;
        }
        public string Producer
        {
            get;
            set;
        }
        public string Subject
        {
            get;
            set;
        }
        public string Title
        {
            get;
            set;
        }
    }
}
