namespace PelroDex {
    using System.Xml.Serialization;


    public partial class offlineRateDefs {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ERROR_233 {
            // XmlSerializer maps this property to an unqualified ERROR_233 element, taking the
            // element name from the property name. Renaming the property changes the XML it reads
            // and writes; the same holds for every ERROR_ property below.
            get {
                // Nothing in the getter supplies a default, so an element that was never read or
                // set comes back as the field's value unchanged.
                return this.eRROR_233Field;
            }
            set {
                // The setter stores the value as given, with no check. Null and empty strings are
                // kept as they are.
                this.eRROR_233Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ERROR_234 {
            get {
                return this.eRROR_234Field;
            }
            set {
                this.eRROR_234Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ERROR_235 {
            get {
                return this.eRROR_235Field;
            }
            set {
                this.eRROR_235Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ERROR_236 {
            get {
                return this.eRROR_236Field;
            }
            set {
                this.eRROR_236Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ERROR_237 {
            get {
                return this.eRROR_237Field;
            }
            set {
                this.eRROR_237Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ERROR_238 {
            get {
                return this.eRROR_238Field;
            }
            set {
                this.eRROR_238Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ERROR_239 {
            get {
                return this.eRROR_239Field;
            }
            set {
                this.eRROR_239Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ERROR_266 {
            // The numbers jump from 239 to 266. Each element is matched by its own name, so the
            // gap does not shift the properties that follow.
            get {
                return this.eRROR_266Field;
            }
            set {
                this.eRROR_266Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ERROR_267 {
            get {
                return this.eRROR_267Field;
            }
            set {
                this.eRROR_267Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ERROR_268 {
            get {
                return this.eRROR_268Field;
            }
            set {
                this.eRROR_268Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ERROR_269 {
            get {
                return this.eRROR_269Field;
            }
            set {
                this.eRROR_269Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ERROR_270 {
            get {
                return this.eRROR_270Field;
            }
            set {
                this.eRROR_270Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ERROR_271 {
            get {
                return this.eRROR_271Field;
            }
            set {
                this.eRROR_271Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ERROR_272 {
            get {
                return this.eRROR_272Field;
            }
            set {
                this.eRROR_272Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ERROR_275 {
            get {
                return this.eRROR_275Field;
            }
            set {
                this.eRROR_275Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ERROR_276 {
            get {
                return this.eRROR_276Field;
            }
            set {
                this.eRROR_276Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ERROR_400 {
            // The 400 series continues with the same pattern. Each property reads and writes only
            // its own backing field.
            get {
                return this.eRROR_400Field;
            }
            set {
                this.eRROR_400Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ERROR_401 {
            get {
                return this.eRROR_401Field;
            }
            set {
                this.eRROR_401Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ERROR_402 {
            get {
                return this.eRROR_402Field;
            }
            set {
                this.eRROR_402Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ERROR_403 {
            get {
                return this.eRROR_403Field;
            }
            set {
                this.eRROR_403Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ERROR_404 {
            get {
                return this.eRROR_404Field;
            }
            set {
                this.eRROR_404Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ERROR_405 {
            get {
                return this.eRROR_405Field;
            }
            set {
                this.eRROR_405Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ERROR_406 {
            get {
                return this.eRROR_406Field;
            }
            set {
                this.eRROR_406Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ERROR_407 {
            get {
                return this.eRROR_407Field;
            }
            set {
                this.eRROR_407Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ERROR_408 {
            get {
                return this.eRROR_408Field;
            }
            set {
                this.eRROR_408Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ERROR_409 {
            get {
                return this.eRROR_409Field;
            }
            set {
                this.eRROR_409Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ERROR_410 {
            get {
                return this.eRROR_410Field;
            }
            set {
                this.eRROR_410Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ERROR_411 {
            get {
                return this.eRROR_411Field;
            }
            set {
                this.eRROR_411Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ERROR_412 {
            get {
                return this.eRROR_412Field;
            }
            set {
                this.eRROR_412Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ERROR_413 {
            get {
                return this.eRROR_413Field;
            }
            set {
                this.eRROR_413Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ERROR_414 {
            get {
                return this.eRROR_414Field;
            }
            set {
                this.eRROR_414Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ERROR_415 {
            get {
                return this.eRROR_415Field;
            }
            set {
                this.eRROR_415Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ERROR_416 {
            get {
                return this.eRROR_416Field;
            }
            set {
                this.eRROR_416Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ERROR_417 {
            get {
                return this.eRROR_417Field;
            }
            set {
                this.eRROR_417Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ERROR_418 {
            get {
                return this.eRROR_418Field;
            }
            set {
                this.eRROR_418Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ERROR_419 {
            get {
                return this.eRROR_419Field;
            }
            set {
                this.eRROR_419Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ERROR_420 {
            get {
                return this.eRROR_420Field;
            }
            set {
                this.eRROR_420Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ERROR_421 {
            get {
                return this.eRROR_421Field;
            }
            set {
                this.eRROR_421Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ERROR_422 {
            get {
                return this.eRROR_422Field;
            }
            set {
                this.eRROR_422Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ERROR_423 {
            get {
                return this.eRROR_423Field;
            }
            set {
                this.eRROR_423Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ERROR_424 {
            get {
                return this.eRROR_424Field;
            }
            set {
                this.eRROR_424Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ERROR_425 {
            get {
                return this.eRROR_425Field;
            }
            set {
                this.eRROR_425Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ERROR_426 {
            get {
                return this.eRROR_426Field;
            }
            set {
                this.eRROR_426Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ERROR_427 {
            get {
                return this.eRROR_427Field;
            }
            set {
                this.eRROR_427Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ERROR_428 {
            get {
                return this.eRROR_428Field;
            }
            set {
                this.eRROR_428Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ERROR_429 {
            get {
                return this.eRROR_429Field;
            }
            set {
                this.eRROR_429Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ERROR_430 {
            get {
                return this.eRROR_430Field;
            }
            set {
                this.eRROR_430Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ERROR_431 {
            get {
                return this.eRROR_431Field;
            }
            set {
                this.eRROR_431Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ERROR_432 {
            get {
                return this.eRROR_432Field;
            }
            set {
                this.eRROR_432Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ERROR_433 {
            get {
                return this.eRROR_433Field;
            }
            set {
                this.eRROR_433Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ERROR_434 {
            get {
                return this.eRROR_434Field;
            }
            set {
                this.eRROR_434Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ERROR_435 {
            get {
                return this.eRROR_435Field;
            }
            set {
                this.eRROR_435Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ERROR_436 {
            get {
                return this.eRROR_436Field;
            }
            set {
                this.eRROR_436Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ERROR_437 {
            get {
                return this.eRROR_437Field;
            }
            set {
                this.eRROR_437Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ERROR_438 {
            get {
                return this.eRROR_438Field;
            }
            set {
                this.eRROR_438Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ERROR_439 {
            get {
                return this.eRROR_439Field;
            }
            set {
                this.eRROR_439Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ERROR_440 {
            get {
                return this.eRROR_440Field;
            }
            set {
                this.eRROR_440Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ERROR_441 {
            get {
                return this.eRROR_441Field;
            }
            set {
                this.eRROR_441Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ERROR_443 {
            get {
                return this.eRROR_443Field;
            }
            set {
                this.eRROR_443Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ERROR_444 {
            get {
                return this.eRROR_444Field;
            }
            set {
                this.eRROR_444Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ERROR_445 {
            get {
                return this.eRROR_445Field;
            }
            set {
                this.eRROR_445Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ERROR_446 {
            get {
                return this.eRROR_446Field;
            }
            set {
                this.eRROR_446Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ERROR_447 {
            get {
                return this.eRROR_447Field;
            }
            set {
                this.eRROR_447Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ERROR_448 {
            get {
                return this.eRROR_448Field;
            }
            set {
                this.eRROR_448Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ERROR_449 {
            get {
                return this.eRROR_449Field;
            }
            set {
                this.eRROR_449Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ERROR_450 {
            get {
                return this.eRROR_450Field;
            }
            set {
                this.eRROR_450Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ERROR_451 {
            get {
                return this.eRROR_451Field;
            }
            set {
                this.eRROR_451Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ERROR_452 {
            get {
                return this.eRROR_452Field;
            }
            set {
                this.eRROR_452Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ERROR_453 {
            get {
                return this.eRROR_453Field;
            }
            set {
                this.eRROR_453Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ERROR_454 {
            get {
                return this.eRROR_454Field;
            }
            set {
                this.eRROR_454Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ERROR_455 {
            get {
                return this.eRROR_455Field;
            }
            set {
                this.eRROR_455Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ERROR_456 {
            get {
                return this.eRROR_456Field;
            }
            set {
                this.eRROR_456Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ERROR_457 {
            get {
                return this.eRROR_457Field;
            }
            set {
                this.eRROR_457Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ERROR_458 {
            get {
                return this.eRROR_458Field;
            }
            set {
                this.eRROR_458Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ERROR_459 {
            get {
                return this.eRROR_459Field;
            }
            set {
                this.eRROR_459Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ERROR_461 {
            get {
                return this.eRROR_461Field;
            }
            set {
                this.eRROR_461Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ERROR_462 {
            get {
                return this.eRROR_462Field;
            }
            set {
                this.eRROR_462Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ERROR_463 {
            get {
                return this.eRROR_463Field;
            }
            set {
                this.eRROR_463Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ERROR_464 {
            get {
                return this.eRROR_464Field;
            }
            set {
                this.eRROR_464Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ERROR_465 {
            get {
                return this.eRROR_465Field;
            }
            set {
                this.eRROR_465Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ERROR_466 {
            get {
                return this.eRROR_466Field;
            }
            set {
                this.eRROR_466Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ERROR_467 {
            get {
                return this.eRROR_467Field;
            }
            set {
                this.eRROR_467Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ERROR_468 {
            get {
                return this.eRROR_468Field;
            }
            set {
                this.eRROR_468Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ERROR_469 {
            get {
                return this.eRROR_469Field;
            }
            set {
                this.eRROR_469Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ERROR_470 {
            get {
                return this.eRROR_470Field;
            }
            set {
                this.eRROR_470Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ERROR_471 {
            get {
                return this.eRROR_471Field;
            }
            set {
                this.eRROR_471Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ERROR_472 {
            get {
                return this.eRROR_472Field;
            }
            set {
                this.eRROR_472Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ERROR_473 {
            get {
                return this.eRROR_473Field;
            }
            set {
                this.eRROR_473Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ERROR_474 {
            get {
                return this.eRROR_474Field;
            }
            set {
                this.eRROR_474Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ERROR_475 {
            get {
                return this.eRROR_475Field;
            }
            set {
                this.eRROR_475Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ERROR_476 {
            get {
                return this.eRROR_476Field;
            }
            set {
                this.eRROR_476Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ERROR_477 {
            get {
                return this.eRROR_477Field;
            }
            set {
                this.eRROR_477Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ERROR_478 {
            get {
                return this.eRROR_478Field;
            }
            set {
                this.eRROR_478Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ERROR_479 {
            get {
                return this.eRROR_479Field;
            }
            set {
                this.eRROR_479Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ERROR_482 {
            get {
                return this.eRROR_482Field;
            }
            set {
                this.eRROR_482Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ERROR_483 {
            get {
                return this.eRROR_483Field;
            }
            set {
                this.eRROR_483Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ERROR_484 {
            get {
                return this.eRROR_484Field;
            }
            set {
                this.eRROR_484Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ERROR_486 {
            get {
                return this.eRROR_486Field;
            }
            set {
                this.eRROR_486Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ERROR_487 {
            get {
                return this.eRROR_487Field;
            }
            set {
                this.eRROR_487Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ERROR_488 {
            get {
                return this.eRROR_488Field;
            }
            set {
                this.eRROR_488Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ERROR_489 {
            get {
                return this.eRROR_489Field;
            }
            set {
                this.eRROR_489Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ERROR_490 {
            get {
                return this.eRROR_490Field;
            }
            set {
                this.eRROR_490Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ERROR_491 {
            get {
                return this.eRROR_491Field;
            }
            set {
                this.eRROR_491Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ERROR_493 {
            get {
                return this.eRROR_493Field;
            }
            set {
                this.eRROR_493Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ERROR_494 {
            get {
                return this.eRROR_494Field;
            }
            set {
                this.eRROR_494Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ERROR_495 {
            get {
                return this.eRROR_495Field;
            }
            set {
                this.eRROR_495Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ERROR_496 {
            get {
                return this.eRROR_496Field;
            }
            set {
                this.eRROR_496Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ERROR_497 {
            get {
                return this.eRROR_497Field;
            }
            set {
                this.eRROR_497Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ERROR_498 {
            get {
                return this.eRROR_498Field;
            }
            set {
                this.eRROR_498Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ERROR_499 {
            get {
                return this.eRROR_499Field;
            }
            set {
                this.eRROR_499Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ERROR_500 {
            get {
                return this.eRROR_500Field;
            }
            set {
                this.eRROR_500Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ERROR_502 {
            get {
                return this.eRROR_502Field;
            }
            set {
                this.eRROR_502Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ERROR_503 {
            get {
                return this.eRROR_503Field;
            }
            set {
                this.eRROR_503Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ERROR_504 {
            get {
                return this.eRROR_504Field;
            }
            set {
                this.eRROR_504Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ERROR_505 {
            get {
                return this.eRROR_505Field;
            }
            set {
                this.eRROR_505Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ERROR_506 {
            get {
                return this.eRROR_506Field;
            }
            set {
                this.eRROR_506Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ERROR_507 {
            get {
                return this.eRROR_507Field;
            }
            set {
                this.eRROR_507Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ERROR_508 {
            get {
                return this.eRROR_508Field;
            }
            set {
                this.eRROR_508Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ERROR_535 {
            get {
                return this.eRROR_535Field;
            }
            set {
                this.eRROR_535Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ERROR_536 {
            get {
                return this.eRROR_536Field;
            }
            set {
                this.eRROR_536Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ERROR_545 {
            get {
                return this.eRROR_545Field;
            }
            set {
                this.eRROR_545Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ERROR_546 {
            get {
                return this.eRROR_546Field;
            }
            set {
                this.eRROR_546Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ERROR_568 {
            get {
                return this.eRROR_568Field;
            }
            set {
                this.eRROR_568Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ERROR_573 {
            get {
                return this.eRROR_573Field;
            }
            set {
                this.eRROR_573Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ERROR_579 {
            get {
                return this.eRROR_579Field;
            }
            set {
                this.eRROR_579Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ERROR_583 {
            get {
                return this.eRROR_583Field;
            }
            set {
                this.eRROR_583Field = value;
            }
        }
    }
}
