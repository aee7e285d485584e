/*
 * Pairs an app name and an id with a user name.
 */
using System;

namespace MusicDuello.Common.Entities
{
   public class FullVersionId
    {
        public String AppName { get; set; }

        public String Id { get; set; }

        public String UserName { get; set; }
    }
}
