namespace ZentaTor
{
    /// <summary>
    /// Maps a licence number to feature flags, one bit per property from 0x0001 (Betriebsstunden)
    /// to 0x1000 (GehaeuseGross). Bits above 0x1000 are ignored. For example, 0x0011 enables only
    /// Betriebsstunden and Vorlaufzeit.
    /// </summary>
    class LicenseOptions
    {
        /// <summary>
        /// Set once in the constructor and never changed, so every property reads the same bits.
        /// </summary>
        private int licenseOptions;

        /// <summary>
        /// Any int is accepted without checks. 0 enables nothing, and -1 enables every flag because
        /// all its bits are set.
        /// </summary>
        public LicenseOptions(int licenseOptions)
        {
            this.licenseOptions = licenseOptions;
        }

        /// <summary>
        /// Betriebsstunden
        /// </summary>
        public bool Betriebsstunden { get { return ((licenseOptions & 0x0001) == 0x0001); } }

        /// <summary>
        /// Akkustisches Signal
        /// </summary>
        public bool AkkustischesSignal { get { return ((licenseOptions & 0x0002) == 0x0002); } }

        /// <summary>
        /// Wiedereinschaltsperre
        /// </summary>
        public bool Wiedereinschaltsperre { get { return ((licenseOptions & 0x0004) == 0x004); } }

        /// <summary>
        /// Türentriegelung
        /// </summary>
        public bool Tuerentriegelung { get { return ((licenseOptions & 0x0008) == 0x0008); } }

        /// <summary>
        /// Vorlaufzeit
        /// </summary>
        public bool Vorlaufzeit { get { return ((licenseOptions & 0x0010) == 0x0010); } }

        /// <summary>
        /// Nachlaufzeit
        /// </summary>
        public bool Nachlaufzeit { get { return ((licenseOptions & 0x0020) == 0x0020); } }

        /// <summary>
        /// Externer Start
        /// </summary>
        public bool ExternerStart { get { return ((licenseOptions & 0x0040) == 0x0040); } }

        /// <summary>
        /// Zeitgesteuerte Triffierung
        /// </summary>
        public bool ZeitgesteuerteTriffierung { get { return ((licenseOptions & 0x0080) == 0x0080); } }

        /// <summary>
        /// Freie Energie Transponder
        /// </summary>
        public bool FreieEnergieTransponder { get { return ((licenseOptions & 0x0100) == 0x0100); } }

        /// <summary>
        /// Sperrzeiten
        /// </summary>
        public bool Sperrzeiten { get { return ((licenseOptions & 0x0200) == 0x0200); } }

        /// <summary>
        /// Externes Signal
        /// </summary>
        public bool ExternesSignal { get { return ((licenseOptions & 0x0400) == 0x0400); } }

        /// <summary>
        /// Externe 24V
        /// </summary>
        public bool Externe24V { get { return ((licenseOptions & 0x0800) == 0x0800); } }

        /// <summary>
        /// Gehäuse GROSS
        /// </summary>
        public bool GehaeuseGross { get { return ((licenseOptions & 0x1000) == 0x1000); } }
    }
}
