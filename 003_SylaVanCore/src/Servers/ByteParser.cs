/*
 * Splits a byte buffer into lines. Each ReadLine returns a ByteString over the next segment and
 * advances a shared cursor, which CurrentOffset exposes, so calls must be made in sequence.
 */
namespace SylaVan.Core.Servers {
    internal class ByteParser {
        private byte[] _bytes;
        private int _pos;

        internal ByteParser(byte[] bytes) {
            _bytes = bytes;
            _pos = 0;
        }

        internal int CurrentOffset {
            get {
                return _pos;
            }
        }

        internal ByteString ReadLine() {
            ByteString line = null;

            // Find the next LF character from _pos
            for (int i = _pos; i < _bytes.Length; i++) {
                if (_bytes[i] == '\n') {
                    // For bytes "ab\r\n" at position 0: LF is at i=3, so cb=3. Byte 2 is CR, so cb
                    // drops to 2 and the line is "ab". The cursor moves to 4.
                    int cb = i - _pos;
                    if (cb > 0 && _bytes[i - 1] == '\r') {
                        cb--;
                    }
                    line = new ByteString(_bytes, _pos, cb);
                    _pos = i + 1;
                    return line; // consume the line
                }
            }

            // The rest is the last line
            if (_pos < _bytes.Length) {
                line = new ByteString(_bytes, _pos, _bytes.Length - _pos);
            }

            _pos = _bytes.Length;
            return line;
        }
    }
}
