using System;
using System.Collections.Generic;
using System.Text;

namespace SylaVan.Core.Servers {
    /// <summary>
    /// A run of bytes inside a larger array (a line or a part of a line of an HTTP request), read
    /// without copying until its text is asked for. ByteParser cuts a request into these.
    /// </summary>
    internal class ByteString {
        private byte[] _bytes;
        private int _offset;
        private int _length;

        internal ByteString(byte[] bytes, int offset, int length) {
            _bytes = bytes;
            _offset = offset;
            _length = length;
        }

        internal byte[] Bytes {
            get {
                return _bytes;
            }
        }

        internal bool IsEmpty {
            get {
                return (_bytes == null || _length == 0);
            }
        }

        internal int Length {
            get {
                return _length;
            }
        }

        internal int Offset {
            get {
                return _offset;
            }
        }

        internal byte this[int index] {
            get {
                return _bytes[_offset + index];
            }
        }

        /// <summary>
        /// The bytes as text; request lines are read as UTF-8, which leaves plain ASCII as it is.
        /// </summary>
        internal string GetString() {
            return GetString(Encoding.UTF8);
        }

        internal string GetString(Encoding enc) {
            if (IsEmpty) {
                return string.Empty;
            }
            return enc.GetString(_bytes, _offset, _length);
        }

        internal byte[] GetBytes() {
            byte[] bytes = new byte[_length];
            if (_length > 0) {
                Buffer.BlockCopy(_bytes, _offset, bytes, 0, _length);
            }
            return bytes;
        }

        /// <summary>
        /// The index of the first ch at or after offset, relative to the start of this string, or -1.
        /// </summary>
        internal int IndexOf(char ch, int offset) {
            for (int i = offset; i < _length; i++) {
                if (this[i] == (byte)ch) {
                    return i;
                }
            }
            return -1;
        }

        internal int IndexOf(char ch) {
            return IndexOf(ch, 0);
        }

        internal ByteString Substring(int offset, int len) {
            return new ByteString(_bytes, _offset + offset, len);
        }

        internal ByteString Substring(int offset) {
            return Substring(offset, _length - offset);
        }

        /// <summary>
        /// The parts between the separators; two separators in a row give an empty part.
        /// </summary>
        internal ByteString[] Split(char sep) {
            List<ByteString> list = new List<ByteString>();
            int pos = 0;
            while (pos < _length) {
                int i = IndexOf(sep, pos);
                if (i < 0) {
                    break;
                }
                list.Add(Substring(pos, i - pos));
                pos = i + 1;
            }
            if (pos < _length) {
                list.Add(Substring(pos));
            }
            return list.ToArray();
        }
    }
}
