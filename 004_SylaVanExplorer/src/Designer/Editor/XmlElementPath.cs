using System;

namespace SylaVan.Explorer.Designer.Editor {
    public class XmlElementPath {

        // <summary>
        //     Holds an ordered list of elements starting with the child element.
        // </summary>
        private QualifiedNameCollection elements = new QualifiedNameCollection();

        // <summary>
        //     Default constructor.
        // </summary>
        public XmlElementPath() {
        }

        // <summary>
        //     The ordered list of elements starting with the child element.
        // </summary>
        public QualifiedNameCollection Elements {
            get {
                return elements;
            }
        }

        // <summary>
        //     Removes parent elements until a parent element with a different namespace
        //     is found.
        // </summary>
        public void Compact() {
            if (elements.Count > 0) {
                // By this code the last element is the innermost one and index 0 the outermost, so
                // parent elements are removed from the front.
                QualifiedName startingElement = Elements[Elements.Count - 1];
                if (startingElement != null) {
                    // Example: namespaces [a, b, b] give index 0, and compacting leaves [b, b]. An
                    // empty or single-element path stays unchanged.
                    int nonMatchingParentIndex = FindNonMatchingParentElement(startingElement.Namespace);
                    if (nonMatchingParentIndex != -1) {
                        RemoveParentElements(nonMatchingParentIndex);
                    }
                }
            }
        }

        // <summary>
        //     Determines if two XmlElementPath objects are equal to each other.
        // </summary>
        public override bool Equals(object obj) {
            if (!(obj is XmlElementPath)) {
                return false;
            }

            // Same object?
            if (this == obj) {
                return true;
            }

            // Order matters: two paths are equal only if every element at the same position is
            // equal.
            XmlElementPath elementPath = (XmlElementPath)obj;
            if (elements.Count == elementPath.elements.Count) {
                for (int i = 0; i < elements.Count; ++i) {
                    if (!elements[i].Equals(elementPath.elements[i])) {
                        return false;
                    }
                }
                return true;
            }
            return false;
        }

        // <summary>
        //     Returns the hash code of this instance.
        // </summary>
        public override int GetHashCode() {
            return elements.GetHashCode();
        }

        // <summary>
        //     Removes the first elements from the path starting at the 
        //     specified index.
        // </summary>
        private void RemoveParentElements(int index) {
            // Runs index + 1 times, so the element at index is removed along with every element
            // before it.
            while (index >= 0) {
                --index;
                elements.RemoveFirst();
            }
        }

        // <summary>
        //     Looks for the parent element index that contains a different namespace 
        //     than the one specified. We need to find this index since it's possible to 
        //     to find a parent element that we do not care about even though it 
        //     contains a different namespace. To work around this problem, we look for 
        //     the index of a parent element that is in a different namespace so we can 
        //     determine  which elements we are interested in removing.
        // </summary>
        private int FindNonMatchingParentElement(string namespaceUri) {
            int foundIndex = -1;

            // Starts at Count - 2 to skip the innermost element itself. Returns -1 when every
            // parent shares its namespace.
            for (int i = elements.Count - 2; i >= 0; --i) {
                QualifiedName qualifiedName = elements[i];
                if (qualifiedName.Namespace != namespaceUri) {
                    foundIndex = i;
                    break;
                }
            }
            return foundIndex;
        }
    }
}
