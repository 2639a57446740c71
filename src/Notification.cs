/*
 * Holds a notification for one recipient user and endpoint type, plus string key/value data that
 * callers fill through chained Set calls. Recipient and endpoint are fixed once the constructor
 * runs.
 */
using System.Collections.Generic;
using System.Net.Security;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using UnityEngine;

namespace PlayerIOClient
{
    public class Notification
    {
        private string _recipientUserId;
        private string _endpointType;
        private Dictionary<string, string> _data;
        
        public string RecipientUserId {
            get { return _recipientUserId; }
            private set { _recipientUserId = value; }
        }
        
        public string EndpointType {
            get { return _endpointType; }
            private set { _endpointType = value; }
        }

        public Dictionary<string, string> Data {
            get { return _data; }
            private set { _data = value; }
        }
        
        public Notification(string recipientUserId, string endpointType)
        {
            RecipientUserId = recipientUserId;
            EndpointType = endpointType;
            // Starts empty, so Set can write to it without a null check.
            Data = new Dictionary<string, string>();
        }
        
        public Notification Set(string key, string value)
        {
            // Indexer assignment replaces an existing key instead of throwing as Add would, so
            // Set("a","1").Set("a","2") leaves "2".
            Data[key] = value;
            // Returning this lets calls chain.
            return this;
        }
    }
}
