/*
 * Converts DateTime values to and from OLE Automation date numbers; each platform supplies the
 * conversion.
 */
using System;

namespace MusicDuello.Common.Services
{
   public interface INativeDateTime
    {
        double ToOaDate(DateTime dateTime);

        DateTime FromOaDate(double oaDateTime);
    }
}
