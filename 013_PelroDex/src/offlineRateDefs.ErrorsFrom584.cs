/*
 * Holds a flat set of optional text values for System.Xml.Serialization.XmlSerializer, one per
 * child element named ERROR_ followed by a number or by FFFF. Each public property passes straight
 * through to its own eRROR_…Field backing field, with no validation, conversion or state shared
 * between members. On serialization the serializer calls each getter and writes one element, with
 * no namespace, for each non-null value. On deserialization it creates the object, then calls the
 * setter for each matching element it meets. Members are independent, so no call order is
 * required.
 */
namespace PelroDex {
    
    
    public partial class offlineRateDefs {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ERROR_584 {
            // The getter runs when the serializer writes the object. A null result makes it skip
            // the element, because XmlElement leaves IsNullable false, so an unset ERROR_584
            // produces no ERROR_584 tag at all.
            get {
                return this.eRROR_584Field;
            }
            // The serializer calls this setter with the element's text when it reads an ERROR_584
            // element. If the element is absent, the setter never runs and the field keeps
            // whatever value it had when the object was built.
            set {
                this.eRROR_584Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ERROR_585 {
            // Form Unqualified writes ERROR_585 with no namespace even if the enclosing element
            // has one, so readers of the XML must match it by its bare local name.
            get {
                return this.eRROR_585Field;
            }
            // The value is stored as given: no trimming, parsing or length check happens. Digits
            // such as "12" stay text, and any meaning is left to the code that reads the property.
            set {
                this.eRROR_585Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ERROR_600 {
            // No ElementName is given, so the XML tag is the property name itself, case-sensitive.
            // Renaming ERROR_600 would stop existing ERROR_600 elements from binding, and the
            // serializer would report them as unknown elements instead.
            get {
                return this.eRROR_600Field;
            }
            // Assigning an empty string differs from assigning null. "" is written as an empty
            // ERROR_600 element and read back as "", while null drops the element and reads back
            // as null.
            set {
                this.eRROR_600Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ERROR_601 {
            // Returning the stored reference exposes nothing that a caller can mutate, because
            // .NET strings are immutable.
            get {
                return this.eRROR_601Field;
            }
            // The serializer only includes a property that has both a public getter and a public
            // setter. Removing this setter would silently drop ERROR_601 from both reading and
            // writing.
            set {
                this.eRROR_601Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ERROR_602 {
            // Special characters round-trip intact. Setting ERROR_602 to a<b&c writes a&lt;b&amp;c
            // as element text, and reading that text decodes it back to a<b&c.
            get {
                return this.eRROR_602Field;
            }
            // No change notification is raised. Code holding this object sees the new ERROR_602
            // value only on its next read of the getter.
            set {
                this.eRROR_602Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ERROR_603 {
            // Until a deserialized element or caller code sets ERROR_603, the getter yields the
            // field's initial value, which for a string reference is null unless construction
            // assigns something else.
            get {
                return this.eRROR_603Field;
            }
            // Changing this property's type from string to a number would make the serializer
            // parse the element text and fail on non-numeric content. As a string, any text is
            // accepted.
            set {
                this.eRROR_603Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ERROR_604 {
            // The getter is also how the serializer decides whether ERROR_604 appears in the
            // output, since null means omit.
            get {
                return this.eRROR_604Field;
            }
            // A later assignment replaces the earlier value outright; nothing is kept of the
            // previous ERROR_604 text.
            set {
                this.eRROR_604Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ERROR_605 {
            // Because the form is unqualified, ERROR_605 is written in no namespace. Adding a
            // Namespace to this attribute would change the contract for every reader of this XML.
            get {
                return this.eRROR_605Field;
            }
            // Setting null here is the way to remove ERROR_605 from the next serialized output.
            set {
                this.eRROR_605Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ERROR_606 {
            // A document whose ERROR_606 element is self-closing produces "" through the setter,
            // not null, so callers testing for absence must check for null specifically.
            get {
                return this.eRROR_606Field;
            }
            // Whatever text the element held is stored verbatim, including surrounding spaces
            // inside the element.
            set {
                this.eRROR_606Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ERROR_607 {
            // The getter performs no lookup or formatting; the value read equals the last value
            // set.
            get {
                return this.eRROR_607Field;
            }
            // Any string, including an empty one, is accepted without checks, so range or format
            // rules for ERROR_607 must be enforced by callers.
            set {
                this.eRROR_607Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ERROR_608 {
            // For serialization the serializer reads ERROR_608 through this getter, so a getter
            // with side effects would run on every write of the object.
            get {
                return this.eRROR_608Field;
            }
            // Invoked once by the serializer for an ERROR_608 element. A caller may also call it
            // directly, and both paths land in the same field.
            set {
                this.eRROR_608Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ERROR_609 {
            // The string returned here is exactly what will be written as the ERROR_609 element
            // text, after XML escaping.
            get {
                return this.eRROR_609Field;
            }
            // Replacing the backing store of this property would not break XML binding as long as
            // the property name, type and attribute stay the same.
            set {
                this.eRROR_609Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ERROR_610 {
            // Null from this getter and an absent ERROR_610 element in the input are the same
            // state; code cannot tell which one occurred.
            get {
                return this.eRROR_610Field;
            }
            // Element text such as 1 &lt; 2 arrives here already decoded as 1 < 2.
            set {
                this.eRROR_610Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ERROR_612 {
            // The name jumps from ERROR_610 to ERROR_612 in this list. Each property binds only
            // its own element name, so element names with no matching member go to the
            // serializer's unknown-element handling.
            get {
                return this.eRROR_612Field;
            }
            // The serializer has no notion of required members, so this setter may never be called
            // for a given document.
            set {
                this.eRROR_612Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ERROR_613 {
            // The value returned is shared by reference with any caller that read it earlier,
            // which is harmless because strings cannot change.
            get {
                return this.eRROR_613Field;
            }
            // Calling this setter twice with different text leaves only the second text in the
            // eRROR_613Field field.
            set {
                this.eRROR_613Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ERROR_614 {
            // The getter may return null, so callers that format or compare ERROR_614 should check
            // for null first.
            get {
                return this.eRROR_614Field;
            }
            // No conversion of line endings or encoding is done here; any such handling comes from
            // the XML reader before the text reaches this setter.
            set {
                this.eRROR_614Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ERROR_615 {
            // Like its neighbours, ERROR_615 is typed string, so the serializer maps it to simple
            // element text with no child elements.
            get {
                return this.eRROR_615Field;
            }
            // Assigning ERROR_615 does not affect any other member; each property writes only its
            // own field.
            set {
                this.eRROR_615Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ERROR_616 {
            // Reading ERROR_616 never triggers deserialization. It only returns what the last set
            // stored.
            get {
                return this.eRROR_616Field;
            }
            // Setting a value containing a CDATA end sequence is still written correctly, because
            // the writer escapes the text rather than wrapping it in CDATA.
            set {
                this.eRROR_616Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ERROR_617 {
            // Because the element name is taken from this property's name, a tool generating or
            // matching XML must use ERROR_617 exactly, uppercase included.
            get {
                return this.eRROR_617Field;
            }
            // An input that holds ERROR_617 with only whitespace gives the setter that whitespace
            // string, not null.
            set {
                this.eRROR_617Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ERROR_618 {
            // Returned unchanged from the field, so serializing twice without an intervening set
            // writes identical ERROR_618 text both times.
            get {
                return this.eRROR_618Field;
            }
            // After deserialization this setter is the only path by which the serializer writes
            // ERROR_618; the field is never touched directly.
            set {
                this.eRROR_618Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ERROR_619 {
            // A round trip preserves the value: serializing an object with ERROR_619 set to abc
            // and reading the XML back yields abc again.
            get {
                return this.eRROR_619Field;
            }
            // No length limit applies, so a large element body is kept in full in the
            // eRROR_619Field field.
            set {
                this.eRROR_619Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ERROR_620 {
            // The getter is safe to call at any time, including before any set; it returns null in
            // that case unless construction assigned a value.
            get {
                return this.eRROR_620Field;
            }
            // The serializer matches the element to this setter by name alone, so a sibling
            // element with a different number cannot reach ERROR_620.
            set {
                this.eRROR_620Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ERROR_621 {
            // The serializer does not check this string for XML-illegal control characters before
            // writing. A value holding one can make serialization throw at write time.
            get {
                return this.eRROR_621Field;
            }
            // Stored as-is; callers wanting a trimmed or normalized ERROR_621 must apply that
            // before assigning.
            set {
                this.eRROR_621Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ERROR_622 {
            // When this getter returns a non-null value, the output gains exactly one ERROR_622
            // element.
            get {
                return this.eRROR_622Field;
            }
            // The object needs no prior state for this setter to work; it can run in any order
            // relative to other setters.
            set {
                this.eRROR_622Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ERROR_623 {
            // The property after ERROR_623 in this list is ERROR_627, so the declared numbers are
            // not contiguous.
            get {
                return this.eRROR_623Field;
            }
            // The setter accepts null, which resets ERROR_623 to the same state as a freshly
            // created object with no ERROR_623 element.
            set {
                this.eRROR_623Field = value;
            }
        }
        
        /// <remarks/>
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ERROR_627 {
            // Form Unqualified matters only when a namespace is in scope. In that case ERROR_627
            // is still written in no namespace and read only from no namespace.
            get {
                return this.eRROR_627Field;
            }
            // The assignment replaces the reference; there is no merging of the old and new
            // ERROR_627 texts.
            set {
                this.eRROR_627Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ERROR_628 {
            // Values that look numeric, such as 007, come back from this getter with the leading
            // zeros intact, because no parsing is done.
            get {
                return this.eRROR_628Field;
            }
            // Text passed here may be empty, null or arbitrary, and each of those is written back
            // out as described for the other members.
            set {
                this.eRROR_628Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ERROR_629 {
            // This getter and the setter below are the only code that touches eRROR_629Field.
            get {
                return this.eRROR_629Field;
            }
            set {
                this.eRROR_629Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ERROR_630 {
            // Returns null if the incoming XML had no ERROR_630 element, which is the usual way to
            // detect its absence.
            get {
                return this.eRROR_630Field;
            }
            set {
                this.eRROR_630Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ERROR_632 {
            // Two XML elements with identical names but different namespaces are not the same to
            // the serializer, so an ERROR_632 in a namespace does not bind here.
            get {
                return this.eRROR_632Field;
            }
            // The value is kept as a .NET string, so any characters the XML reader decoded,
            // including entities, are stored in their decoded form.
            set {
                this.eRROR_632Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ERROR_633 {
            get {
                return this.eRROR_633Field;
            }
            set {
                this.eRROR_633Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ERROR_634 {
            // Called by the serializer for output. A value of "x y" is written as the ERROR_634
            // text x y without quoting.
            get {
                return this.eRROR_634Field;
            }
            // This setter has no guard against reentrancy or concurrent callers; it is a single
            // field assignment.
            set {
                this.eRROR_634Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ERROR_635 {
            get {
                return this.eRROR_635Field;
            }
            set {
                this.eRROR_635Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ERROR_636 {
            // The serializer treats this member like all its siblings: one optional simple-text
            // element.
            get {
                return this.eRROR_636Field;
            }
            set {
                this.eRROR_636Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ERROR_637 {
            // If a caller needs to know whether ERROR_637 was present but empty, compare the
            // result against "" rather than using a null-or-empty test.
            get {
                return this.eRROR_637Field;
            }
            set {
                this.eRROR_637Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ERROR_638 {
            get {
                return this.eRROR_638Field;
            }
            set {
                this.eRROR_638Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ERROR_639 {
            // Because this getter returns the field directly, the serialized output always
            // reflects the current value at the time of writing.
            get {
                return this.eRROR_639Field;
            }
            set {
                this.eRROR_639Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ERROR_640 {
            get {
                return this.eRROR_640Field;
            }
            set {
                this.eRROR_640Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ERROR_641 {
            // ERROR_641 is followed by ERROR_644 in declaration order; no members exist here for
            // the numbers between them.
            get {
                return this.eRROR_641Field;
            }
            set {
                this.eRROR_641Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ERROR_644 {
            get {
                return this.eRROR_644Field;
            }
            set {
                this.eRROR_644Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ERROR_645 {
            // Element text containing a quote is written unescaped as text content, which XML
            // allows, and is read back unchanged.
            get {
                return this.eRROR_645Field;
            }
            set {
                this.eRROR_645Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ERROR_646 {
            get {
                return this.eRROR_646Field;
            }
            set {
                this.eRROR_646Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ERROR_647 {
            get {
                return this.eRROR_647Field;
            }
            set {
                this.eRROR_647Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ERROR_648 {
            // The getter's null result and the serializer's omission of the element keep missing
            // values from appearing as empty tags.
            get {
                return this.eRROR_648Field;
            }
            set {
                this.eRROR_648Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ERROR_649 {
            get {
                return this.eRROR_649Field;
            }
            set {
                this.eRROR_649Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ERROR_650 {
            // Reading ERROR_650 costs only a field load, so callers can read it repeatedly without
            // caching it.
            get {
                return this.eRROR_650Field;
            }
            set {
                this.eRROR_650Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ERROR_651 {
            get {
                return this.eRROR_651Field;
            }
            set {
                this.eRROR_651Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ERROR_652 {
            // Setting and then clearing ERROR_652 to null before serializing leaves no trace of it
            // in the output.
            get {
                return this.eRROR_652Field;
            }
            set {
                this.eRROR_652Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ERROR_653 {
            get {
                return this.eRROR_653Field;
            }
            set {
                this.eRROR_653Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ERROR_654 {
            get {
                return this.eRROR_654Field;
            }
            set {
                this.eRROR_654Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ERROR_656 {
            // ERROR_654 is followed directly by ERROR_656 in declaration order.
            get {
                return this.eRROR_656Field;
            }
            set {
                this.eRROR_656Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ERROR_657 {
            get {
                return this.eRROR_657Field;
            }
            set {
                this.eRROR_657Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ERROR_658 {
            get {
                return this.eRROR_658Field;
            }
            set {
                this.eRROR_658Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ERROR_659 {
            // Returns the exact text of the last ERROR_659 element read, or whatever value a
            // caller assigned afterward.
            get {
                return this.eRROR_659Field;
            }
            set {
                this.eRROR_659Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ERROR_660 {
            get {
                return this.eRROR_660Field;
            }
            set {
                this.eRROR_660Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ERROR_661 {
            get {
                return this.eRROR_661Field;
            }
            set {
                this.eRROR_661Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ERROR_662 {
            // Unknown sibling elements near ERROR_662 in an input document do not affect this
            // value; they are not routed to any member's setter.
            get {
                return this.eRROR_662Field;
            }
            set {
                this.eRROR_662Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ERROR_663 {
            get {
                return this.eRROR_663Field;
            }
            set {
                this.eRROR_663Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ERROR_664 {
            get {
                return this.eRROR_664Field;
            }
            set {
                this.eRROR_664Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ERROR_665 {
            // Because the element is optional, a document may set this member and omit all others,
            // and that is still valid input.
            get {
                return this.eRROR_665Field;
            }
            set {
                this.eRROR_665Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ERROR_666 {
            get {
                return this.eRROR_666Field;
            }
            set {
                this.eRROR_666Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ERROR_667 {
            get {
                return this.eRROR_667Field;
            }
            set {
                this.eRROR_667Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ERROR_668 {
            // The value's content is opaque to this class; only its presence or absence changes
            // what is written.
            get {
                return this.eRROR_668Field;
            }
            set {
                this.eRROR_668Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ERROR_669 {
            get {
                return this.eRROR_669Field;
            }
            set {
                this.eRROR_669Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ERROR_670 {
            get {
                return this.eRROR_670Field;
            }
            set {
                this.eRROR_670Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ERROR_671 {
            // ERROR_671 is followed by ERROR_673 in declaration order.
            get {
                return this.eRROR_671Field;
            }
            set {
                this.eRROR_671Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ERROR_673 {
            get {
                return this.eRROR_673Field;
            }
            set {
                this.eRROR_673Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ERROR_676 {
            // ERROR_676 follows ERROR_673 in declaration order, so the numbers skip here as well.
            get {
                return this.eRROR_676Field;
            }
            set {
                this.eRROR_676Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ERROR_677 {
            get {
                return this.eRROR_677Field;
            }
            set {
                this.eRROR_677Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ERROR_678 {
            get {
                return this.eRROR_678Field;
            }
            set {
                this.eRROR_678Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ERROR_679 {
            get {
                return this.eRROR_679Field;
            }
            set {
                this.eRROR_679Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ERROR_680 {
            // Because strings are immutable, callers can hold onto the returned reference even
            // after the property is set to something new.
            get {
                return this.eRROR_680Field;
            }
            set {
                this.eRROR_680Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ERROR_681 {
            get {
                return this.eRROR_681Field;
            }
            set {
                this.eRROR_681Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ERROR_682 {
            get {
                return this.eRROR_682Field;
            }
            set {
                this.eRROR_682Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ERROR_701 {
            // After ERROR_682 the numbering jumps to ERROR_701. The serializer does not care about
            // these gaps; each name binds on its own.
            get {
                return this.eRROR_701Field;
            }
            set {
                this.eRROR_701Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ERROR_720 {
            get {
                return this.eRROR_720Field;
            }
            set {
                this.eRROR_720Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ERROR_725 {
            get {
                return this.eRROR_725Field;
            }
            set {
                this.eRROR_725Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ERROR_768 {
            // A null here produces no ERROR_768 element, so the output stays minimal for objects
            // where most values are unset.
            get {
                return this.eRROR_768Field;
            }
            set {
                this.eRROR_768Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ERROR_771 {
            get {
                return this.eRROR_771Field;
            }
            set {
                this.eRROR_771Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ERROR_786 {
            get {
                return this.eRROR_786Field;
            }
            set {
                this.eRROR_786Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ERROR_787 {
            get {
                return this.eRROR_787Field;
            }
            set {
                this.eRROR_787Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ERROR_788 {
            get {
                return this.eRROR_788Field;
            }
            set {
                this.eRROR_788Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ERROR_790 {
            // Each element from ERROR_786 through ERROR_790 binds through its own accessor; there
            // is no shared or indexed storage.
            get {
                return this.eRROR_790Field;
            }
            set {
                this.eRROR_790Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ERROR_795 {
            get {
                return this.eRROR_795Field;
            }
            set {
                this.eRROR_795Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ERROR_796 {
            get {
                return this.eRROR_796Field;
            }
            set {
                this.eRROR_796Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ERROR_798 {
            get {
                return this.eRROR_798Field;
            }
            set {
                this.eRROR_798Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ERROR_799 {
            // The serializer reads this getter once per serialization of the object.
            get {
                return this.eRROR_799Field;
            }
            set {
                this.eRROR_799Field = value;
            }
        }
        
        /// <remarks/>
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ERROR_802 {
            // Declared with the same attribute as its neighbours, so ERROR_802 follows the same
            // omit-on-null and no-namespace rules.
            get {
                return this.eRROR_802Field;
            }
            set {
                this.eRROR_802Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ERROR_814 {
            get {
                return this.eRROR_814Field;
            }
            set {
                this.eRROR_814Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ERROR_815 {
            get {
                return this.eRROR_815Field;
            }
            set {
                this.eRROR_815Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ERROR_816 {
            get {
                return this.eRROR_816Field;
            }
            set {
                this.eRROR_816Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ERROR_818 {
            get {
                return this.eRROR_818Field;
            }
            set {
                this.eRROR_818Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ERROR_836 {
            // ERROR_836 is followed by ERROR_902 in declaration order.
            get {
                return this.eRROR_836Field;
            }
            set {
                this.eRROR_836Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ERROR_902 {
            get {
                return this.eRROR_902Field;
            }
            set {
                this.eRROR_902Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ERROR_905 {
            get {
                return this.eRROR_905Field;
            }
            set {
                this.eRROR_905Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ERROR_911 {
            get {
                return this.eRROR_911Field;
            }
            set {
                this.eRROR_911Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ERROR_912 {
            get {
                return this.eRROR_912Field;
            }
            set {
                this.eRROR_912Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ERROR_916 {
            get {
                return this.eRROR_916Field;
            }
            set {
                this.eRROR_916Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ERROR_917 {
            get {
                return this.eRROR_917Field;
            }
            set {
                this.eRROR_917Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ERROR_918 {
            get {
                return this.eRROR_918Field;
            }
            set {
                this.eRROR_918Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ERROR_919 {
            get {
                return this.eRROR_919Field;
            }
            set {
                this.eRROR_919Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ERROR_924 {
            get {
                return this.eRROR_924Field;
            }
            set {
                this.eRROR_924Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ERROR_927 {
            get {
                return this.eRROR_927Field;
            }
            set {
                this.eRROR_927Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ERROR_932 {
            get {
                return this.eRROR_932Field;
            }
            set {
                this.eRROR_932Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ERROR_999 {
            // ERROR_999 is an ordinary member like the rest; the digits in its name are only part
            // of its element name.
            get {
                return this.eRROR_999Field;
            }
            set {
                this.eRROR_999Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ERROR_1108 {
            // Four-digit names such as ERROR_1108 bind the same way as three-digit ones; the
            // element name is simply longer.
            get {
                return this.eRROR_1108Field;
            }
            set {
                this.eRROR_1108Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ERROR_1111 {
            get {
                return this.eRROR_1111Field;
            }
            set {
                this.eRROR_1111Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ERROR_1112 {
            get {
                return this.eRROR_1112Field;
            }
            set {
                this.eRROR_1112Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ERROR_1113 {
            get {
                return this.eRROR_1113Field;
            }
            set {
                this.eRROR_1113Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ERROR_1114 {
            get {
                return this.eRROR_1114Field;
            }
            set {
                this.eRROR_1114Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ERROR_1115 {
            get {
                return this.eRROR_1115Field;
            }
            set {
                this.eRROR_1115Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ERROR_1116 {
            get {
                return this.eRROR_1116Field;
            }
            set {
                this.eRROR_1116Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ERROR_1117 {
            get {
                return this.eRROR_1117Field;
            }
            set {
                this.eRROR_1117Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ERROR_7000 {
            // ERROR_7000 through ERROR_7012 follow the same pattern, each binding only its exact
            // element name.
            get {
                return this.eRROR_7000Field;
            }
            set {
                this.eRROR_7000Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ERROR_7002 {
            get {
                return this.eRROR_7002Field;
            }
            set {
                this.eRROR_7002Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ERROR_7003 {
            get {
                return this.eRROR_7003Field;
            }
            set {
                this.eRROR_7003Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ERROR_7012 {
            get {
                return this.eRROR_7012Field;
            }
            set {
                this.eRROR_7012Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ERROR_FFFF {
            // The element name here is ERROR_FFFF, letters included, and it is matched
            // case-sensitively like the numeric names.
            get {
                return this.eRROR_FFFFField;
            }
            // Stores the text of an ERROR_FFFF element verbatim, exactly as the numeric members
            // do.
            set {
                this.eRROR_FFFFField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ERROR_243 {
            // ERROR_243 through ERROR_249 are declared after ERROR_FFFF, so the list is not in
            // numeric order. Do not rely on position when searching for or inserting members.
            get {
                return this.eRROR_243Field;
            }
            // The serializer calls this for an ERROR_243 element wherever it appears in the input.
            set {
                this.eRROR_243Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ERROR_244 {
            get {
                return this.eRROR_244Field;
            }
            set {
                this.eRROR_244Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ERROR_245 {
            get {
                return this.eRROR_245Field;
            }
            set {
                this.eRROR_245Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ERROR_246 {
            // Like ERROR_243, this is one of the low-numbered members placed at the end of the
            // list; it behaves the same as every other member.
            get {
                return this.eRROR_246Field;
            }
            set {
                this.eRROR_246Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ERROR_247 {
            get {
                return this.eRROR_247Field;
            }
            set {
                this.eRROR_247Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ERROR_248 {
            get {
                return this.eRROR_248Field;
            }
            set {
                this.eRROR_248Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ERROR_249 {
            // ERROR_249 is the last member declared. As with all the others, a null value means
            // the serializer writes no ERROR_249 element.
            get {
                return this.eRROR_249Field;
            }
            // Assigning here completes the set of members in this class; no member derives its
            // value from another.
            set {
                this.eRROR_249Field = value;
            }
        }
    }
}
