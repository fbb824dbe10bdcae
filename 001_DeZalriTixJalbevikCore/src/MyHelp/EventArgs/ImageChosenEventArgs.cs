/*
 * Event data carrying a single settable ImageModel to the event's handlers.
 */
using De.ZalriTix.Jalbevik.Core.Shared.Models;
using System;

namespace De.ZalriTix.Jalbevik.Core.MyHelp.EventArgs
{
    public class ImageChosenEventArgs : System.EventArgs
    {
        public ImageModel Image { get; set; }
    }
}
