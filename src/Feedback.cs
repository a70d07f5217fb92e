/*
 * Plain record for a feedback entry, holding a type, sender name, email, message and screenshot.
 */
using System;
using Newtonsoft.Json;
using TaltaVex.Device.Entities;

namespace TaltaVex.Device.Entities
{
    public class Feedback
    {
        public FeedbackType Type { get; set; }
        public string Name { get; set; }
        public string Email { get; set; }
        public string Message { get; set; }
        /// <summary>
        /// The screenshot is held as a string, and its content type is kept separately.
        /// </summary>
        public string Screenshot { get; set; }
        public string ScreenshotContentType { get; set; }
    }
}
