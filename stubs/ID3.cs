// Stand-in for the Tags.ID3 library (ID3v2 and ID3v1 tags of an MP3 file), written from how this
// program calls it. The reading and writing is handed on to TagLibSharp.
using System;

namespace Tags.ID3
{
    /// <summary>The file's ID3v2 tag; text frames by their four-letter id.</summary>
    public class ID3v2
    {
        readonly string path;
        readonly TagLib.Id3v2.Tag tag;

        public ID3v2(string path, bool load)
        {
            this.path = path;
            tag = new TagLib.Id3v2.Tag();
            if (!load) return;
            using (TagLib.File file = TagLib.File.Create(path))
            {
                TagLib.Id3v2.Tag found = file.GetTag(TagLib.TagTypes.Id3v2, false) as TagLib.Id3v2.Tag;
                if (found != null)
                {
                    found.CopyTo(tag, true);
                    HaveTag = true;
                }
            }
        }

        public bool HaveTag { get; set; }

        /// <summary>The frame's text, or "" when the frame or the tag is missing.</summary>
        public string GetTextFrame(string id)
        {
            return tag.GetTextAsString(TagLib.ByteVector.FromString(id, TagLib.StringType.Latin1)) ?? "";
        }

        public void SetTextFrame(string id, string text)
        {
            tag.SetTextFrame(TagLib.ByteVector.FromString(id, TagLib.StringType.Latin1), text);
        }

        /// <summary>Writes the tag into the file, or removes it when HaveTag is false.</summary>
        public void Save()
        {
            using (TagLib.File file = TagLib.File.Create(path))
            {
                file.RemoveTags(TagLib.TagTypes.Id3v2);
                if (HaveTag) tag.CopyTo(file.GetTag(TagLib.TagTypes.Id3v2, true), true);
                file.Save();
            }
        }
    }

    /// <summary>The file's 128-byte ID3v1 tag.</summary>
    public class ID3v1
    {
        readonly string path;

        public ID3v1(string path, bool load)
        {
            this.path = path;
            Title = Artist = Comment = "";
            if (!load) return;
            using (TagLib.File file = TagLib.File.Create(path))
            {
                TagLib.Tag tag = file.GetTag(TagLib.TagTypes.Id3v1, false);
                if (tag == null) return;
                HaveTag = true;
                Title = tag.Title ?? "";
                Artist = tag.FirstPerformer ?? "";
                Comment = tag.Comment ?? "";
            }
        }

        public bool HaveTag { get; set; }
        public string Title { get; set; }
        public string Artist { get; set; }
        public string Comment { get; set; }

        /// <summary>Writes the tag at the end of the file, or removes it when HaveTag is false.</summary>
        public void Save()
        {
            using (TagLib.File file = TagLib.File.Create(path))
            {
                file.RemoveTags(TagLib.TagTypes.Id3v1);
                if (HaveTag)
                {
                    TagLib.Tag tag = file.GetTag(TagLib.TagTypes.Id3v1, true);
                    tag.Title = Title;
                    tag.Performers = new[] { Artist };
                    tag.Comment = Comment;
                }
                file.Save();
            }
        }
    }
}
