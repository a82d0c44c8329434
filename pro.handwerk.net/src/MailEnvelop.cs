/*
 * Holds one message's header: id, date, from, subject, unread flag and atts.
 */
using System;
using System.Linq;

namespace pro.handwerk.net
{
    public class MailEnvelop
    {
        public string id;
        public DateTime date;
        public string from;
        public string subject;
        public bool unread;
        public int atts;
    }
}
