/*
 * Defines a fixed catalog of device parameter descriptors, held in public static arrays. Each
 * descriptor pairs a key text with a German display label and an access mode. The arrays group the
 * keys into general status readouts, general settings, three per-device groups repeated for device
 * indices 1 to 6, and two list tables of 50 slots each. Nothing here reads from or writes to a
 * device; the class only holds data. The static field initializers build each array once, the
 * first time the class is used, and every caller shares those same array instances. The order of
 * entries inside an array is the order that any code walking it will see.
 */
using System;
using System.Collections.Generic;

namespace ZentaTor
{
    /// <summary>
    /// Has no behavior beyond its constructor: a descriptor is a plain field holder, and all
    /// grouping comes from which static array an instance sits in. With no access modifier at
    /// namespace level the type is internal, so it and its tables are visible only inside the same
    /// assembly.
    /// </summary>
    class DeviceParameter
    {
        /// <summary>
        /// Holds 25 status and identity descriptors. Only the automatic daylight-saving entry is
        /// ReadWrite, so code filtering by access finds exactly one writable key here. The
        /// operating-hours keys run from suffix 0 and then 6 down to 1, while the per-device status
        /// keys run from 1 up to 6. An array index therefore does not map to a device number by one
        /// simple formula: at zero-based position 18 is ONTime.1, and at position 19 is
        /// device.status.1.
        /// </summary>
        public static DeviceParameter[] Info = {
            new DeviceParameter("system.dev=","Gerät",Access.ReadOnly),
            new DeviceParameter("system.status=","Status",Access.ReadOnly),
            new DeviceParameter("system.fwBZS=","Firmware Version BZS",Access.ReadOnly),
            new DeviceParameter("system.fwRFID=","Firmware Version RFID",Access.ReadOnly),
            new DeviceParameter("system.hwRev=","Hardware Revision",Access.ReadOnly),
            new DeviceParameter("system.hwVer=","Hardware Version",Access.ReadOnly),
            new DeviceParameter("system.sn=","Seriennummer",Access.ReadOnly),
            new DeviceParameter("system.OrderNumber=","Artikelnummer",Access.ReadOnly),
            new DeviceParameter("system.bj=","Baujahr",Access.ReadOnly),
            new DeviceParameter("system.time=","Zeit",Access.ReadOnly),
            new DeviceParameter("system.date=","Datum",Access.ReadOnly),
            new DeviceParameter("system.autoDaylightSavingTime=","Automatische Zeitumstellung",Access.ReadWrite),
            new DeviceParameter("system.ONTime.0=","Betriebsstunden Gesamt",Access.ReadOnly),
            new DeviceParameter("system.ONTime.6=","Betriebsstunden Gerät 6",Access.ReadOnly),
            new DeviceParameter("system.ONTime.5=","Betriebsstunden Gerät 5",Access.ReadOnly),
            new DeviceParameter("system.ONTime.4=","Betriebsstunden Gerät 4",Access.ReadOnly),
            new DeviceParameter("system.ONTime.3=","Betriebsstunden Gerät 3",Access.ReadOnly),
            new DeviceParameter("system.ONTime.2=","Betriebsstunden Gerät 2",Access.ReadOnly),
            new DeviceParameter("system.ONTime.1=","Betriebsstunden Gerät 1",Access.ReadOnly),
            new DeviceParameter("system.device.status.1=","Status Gerät 1",Access.ReadOnly),
            new DeviceParameter("system.device.status.2=","Status Gerät 2",Access.ReadOnly),
            new DeviceParameter("system.device.status.3=","Status Gerät 3",Access.ReadOnly),
            new DeviceParameter("system.device.status.4=","Status Gerät 4",Access.ReadOnly),
            new DeviceParameter("system.device.status.5=","Status Gerät 5",Access.ReadOnly),
            new DeviceParameter("system.device.status.6=","Status Gerät 6",Access.ReadOnly)
        };

        /// <summary>
        /// Holds 22 general settings. The first three are ReadOnly (the device count, the license
        /// options and the tariff mode), and the other 19 are ReadWrite. No key here carries a
        /// device suffix. The four tariff.table keys and the four blockingtime.table keys cover the
        /// same four day kinds in the same order: weekday, Saturday, Sunday, holiday. The
        /// white-list and black-list enable flags live here, apart from the 50-slot list tables
        /// further down.
        /// </summary>
        public static DeviceParameter[] Config = {
            new DeviceParameter("system.maxDevices=","Anzahl der Geräte",Access.ReadOnly),
            new DeviceParameter("system.licenseOptions=","Lizenzoptionen",Access.ReadOnly),
            new DeviceParameter("tariff.mode=","Modus",Access.ReadOnly),
            new DeviceParameter("system.countONTime=","Betriebsstunden zählen",Access.ReadWrite),
            new DeviceParameter("rfid.smartPosterURL=","SmartPoster-URL",Access.ReadWrite),
            new DeviceParameter("system.masterServiceMenue=","Menüzugang mit ESC",Access.ReadWrite),
            new DeviceParameter("system.sceensaver.timer=","Bildschirmschoner",Access.ReadWrite),
            new DeviceParameter("tariff.holiday=","Feiertage",Access.ReadWrite),
            new DeviceParameter("tariff.tableWeekday=","HT/NT Stundentabelle Wochentag",Access.ReadWrite),
            new DeviceParameter("tariff.tableSaturday=","HT/NT Stundentabelle Samstag",Access.ReadWrite),
            new DeviceParameter("tariff.tableSunday=","HT/NT Stundentabelle Sonntag",Access.ReadWrite),
            new DeviceParameter("tariff.tableHoliday=","HT/NT Stundentabelle Feiertag",Access.ReadWrite),
            new DeviceParameter("blockingtime.tableWeekday=","Sperrzeiten Stundentabelle Wochentag",Access.ReadWrite),
            new DeviceParameter("blockingtime.tableSaturday=","Sperrzeiten Stundentabelle Samstag",Access.ReadWrite),
            new DeviceParameter("blockingtime.tableSunday=","Sperrzeiten Stundentabelle Sonntag",Access.ReadWrite),
            new DeviceParameter("blockingtime.tableHoliday=","Sperrzeiten Stundentabelle Feiertag",Access.ReadWrite),
            new DeviceParameter("system.GUI.showTime=","Zeitanzeige im Display",Access.ReadWrite),
            new DeviceParameter("system.DepositRefund=","Guhaben zurückbuchen",Access.ReadWrite),
            new DeviceParameter("system.whiteListEnable=","White-List aktiv",Access.ReadWrite),
            new DeviceParameter("system.blackListEnable=","Black-List aktiv",Access.ReadWrite),
            new DeviceParameter("system.groupNo=","Gruppenummer",Access.ReadWrite),
            new DeviceParameter("tariff.currency=","Währung",Access.ReadWrite)
        };

        /// <summary>
        /// Holds nine ReadWrite descriptors for device 1. Every key ends in ".1=" and every label
        /// starts with "Gerät 1 - ". The tables for devices 2 to 6 repeat the same nine keys in the
        /// same order with only the index changed, so a position means the same setting in each;
        /// for example, zero-based position 4 is tariff.HTcost in all six. A key added or reordered
        /// in one of these tables has no counterpart in the others unless it is made there too.
        /// </summary>
        public static DeviceParameter[] Config_Device1 = {
            new DeviceParameter("system.device.type.1=","Gerät 1 - Typ",Access.ReadWrite),
            new DeviceParameter("system.device.typeNameStr.1=","Gerät 1 - Bezeichnung",Access.ReadWrite),
            new DeviceParameter("blockingtime.aktiv.1=","Gerät 1 - Sperrzeiten aktiv",Access.ReadWrite),
            new DeviceParameter("tariff.HTNTaktiv.1=","Gerät 1 - HT/NT Tarif aktiv",Access.ReadWrite),
            new DeviceParameter("tariff.HTcost.1=","Gerät 1 - Haupttarif Preis",Access.ReadWrite),
            new DeviceParameter("tariff.NTcost.1=","Gerät 1 - Nebentarif Preis",Access.ReadWrite),
            new DeviceParameter("tariff.cost.1=","Gerät 1 - Preis",Access.ReadWrite),
            new DeviceParameter("system.device.deactivated.1=","Gerät 1 - Deaktiviert",Access.ReadWrite),
            new DeviceParameter("system.device.mainrelais.1=","Gerät 1 - Ausgang",Access.ReadWrite)
        };

        /// <summary>
        /// Same nine-entry layout with suffix ".2=". The index appears both in the key and in the
        /// label of each entry, so renumbering means changing both strings of all nine entries.
        /// </summary>
        public static DeviceParameter[] Config_Device2 = {
            new DeviceParameter("system.device.type.2=","Gerät 2 - Typ",Access.ReadWrite),
            new DeviceParameter("system.device.typeNameStr.2=","Gerät 2 - Bezeichnung",Access.ReadWrite),
            new DeviceParameter("blockingtime.aktiv.2=","Gerät 2 - Sperrzeiten aktiv",Access.ReadWrite),
            new DeviceParameter("tariff.HTNTaktiv.2=","Gerät 2 - HT/NT Tarif aktiv",Access.ReadWrite),
            new DeviceParameter("tariff.HTcost.2=","Gerät 2 - Haupttarif Preis",Access.ReadWrite),
            new DeviceParameter("tariff.NTcost.2=","Gerät 2 - Nebentarif Preis",Access.ReadWrite),
            new DeviceParameter("tariff.cost.2=","Gerät 2 - Preis",Access.ReadWrite),
            new DeviceParameter("system.device.deactivated.2=","Gerät 2 - Deaktiviert",Access.ReadWrite),
            new DeviceParameter("system.device.mainrelais.2=","Gerät 2 - Ausgang",Access.ReadWrite)
        };

        /// <summary>
        /// Suffix ".3=". As in every sibling table, the relay output key (mainrelais) is the last
        /// of the nine entries, at zero-based position 8, and the device type key is first, at
        /// position 0.
        /// </summary>
        public static DeviceParameter[] Config_Device3 = {
            new DeviceParameter("system.device.type.3=","Gerät 3 - Typ",Access.ReadWrite),
            new DeviceParameter("system.device.typeNameStr.3=","Gerät 3 - Bezeichnung",Access.ReadWrite),
            new DeviceParameter("blockingtime.aktiv.3=","Gerät 3 - Sperrzeiten aktiv",Access.ReadWrite),
            new DeviceParameter("tariff.HTNTaktiv.3=","Gerät 3 - HT/NT Tarif aktiv",Access.ReadWrite),
            new DeviceParameter("tariff.HTcost.3=","Gerät 3 - Haupttarif Preis",Access.ReadWrite),
            new DeviceParameter("tariff.NTcost.3=","Gerät 3 - Nebentarif Preis",Access.ReadWrite),
            new DeviceParameter("tariff.cost.3=","Gerät 3 - Preis",Access.ReadWrite),
            new DeviceParameter("system.device.deactivated.3=","Gerät 3 - Deaktiviert",Access.ReadWrite),
            new DeviceParameter("system.device.mainrelais.3=","Gerät 3 - Ausgang",Access.ReadWrite)
        };

        /// <summary>
        /// Suffix ".4=". Like the other per-device tables it lists tariff.cost next to the HT and
        /// NT cost keys, all three ReadWrite. Nothing here chooses between them; the table only
        /// names the keys.
        /// </summary>
        public static DeviceParameter[] Config_Device4 = {
            new DeviceParameter("system.device.type.4=","Gerät 4 - Typ",Access.ReadWrite),
            new DeviceParameter("system.device.typeNameStr.4=","Gerät 4 - Bezeichnung",Access.ReadWrite),
            new DeviceParameter("blockingtime.aktiv.4=","Gerät 4 - Sperrzeiten aktiv",Access.ReadWrite),
            new DeviceParameter("tariff.HTNTaktiv.4=","Gerät 4 - HT/NT Tarif aktiv",Access.ReadWrite),
            new DeviceParameter("tariff.HTcost.4=","Gerät 4 - Haupttarif Preis",Access.ReadWrite),
            new DeviceParameter("tariff.NTcost.4=","Gerät 4 - Nebentarif Preis",Access.ReadWrite),
            new DeviceParameter("tariff.cost.4=","Gerät 4 - Preis",Access.ReadWrite),
            new DeviceParameter("system.device.deactivated.4=","Gerät 4 - Deaktiviert",Access.ReadWrite),
            new DeviceParameter("system.device.mainrelais.4=","Gerät 4 - Ausgang",Access.ReadWrite)
        };

        /// <summary>
        /// Suffix ".5=". Six tables of nine entries give 54 descriptors for the generic per-device
        /// settings.
        /// </summary>
        public static DeviceParameter[] Config_Device5 = {
            new DeviceParameter("system.device.type.5=","Gerät 5 - Typ",Access.ReadWrite),
            new DeviceParameter("system.device.typeNameStr.5=","Gerät 5 - Bezeichnung",Access.ReadWrite),
            new DeviceParameter("blockingtime.aktiv.5=","Gerät 5 - Sperrzeiten aktiv",Access.ReadWrite),
            new DeviceParameter("tariff.HTNTaktiv.5=","Gerät 5 - HT/NT Tarif aktiv",Access.ReadWrite),
            new DeviceParameter("tariff.HTcost.5=","Gerät 5 - Haupttarif Preis",Access.ReadWrite),
            new DeviceParameter("tariff.NTcost.5=","Gerät 5 - Nebentarif Preis",Access.ReadWrite),
            new DeviceParameter("tariff.cost.5=","Gerät 5 - Preis",Access.ReadWrite),
            new DeviceParameter("system.device.deactivated.5=","Gerät 5 - Deaktiviert",Access.ReadWrite),
            new DeviceParameter("system.device.mainrelais.5=","Gerät 5 - Ausgang",Access.ReadWrite)
        };

        /// <summary>
        /// Suffix ".6=", the highest device index used in any table here, matching the six ONTime
        /// and six status readouts in Info. The ReadOnly maxDevices entry in Config is a separate
        /// descriptor, and no code in this class compares a device count against it.
        /// </summary>
        public static DeviceParameter[] Config_Device6 = {
            new DeviceParameter("system.device.type.6=","Gerät 6 - Typ",Access.ReadWrite),
            new DeviceParameter("system.device.typeNameStr.6=","Gerät 6 - Bezeichnung",Access.ReadWrite),
            new DeviceParameter("blockingtime.aktiv.6=","Gerät 6 - Sperrzeiten aktiv",Access.ReadWrite),
            new DeviceParameter("tariff.HTNTaktiv.6=","Gerät 6 - HT/NT Tarif aktiv",Access.ReadWrite),
            new DeviceParameter("tariff.HTcost.6=","Gerät 6 - Haupttarif Preis",Access.ReadWrite),
            new DeviceParameter("tariff.NTcost.6=","Gerät 6 - Nebentarif Preis",Access.ReadWrite),
            new DeviceParameter("tariff.cost.6=","Gerät 6 - Preis",Access.ReadWrite),
            new DeviceParameter("system.device.deactivated.6=","Gerät 6 - Deaktiviert",Access.ReadWrite),
            new DeviceParameter("system.device.mainrelais.6=","Gerät 6 - Ausgang",Access.ReadWrite)
        };

        /// <summary>
        /// Holds five ReadWrite descriptors for device 1, ending in ".1=": quantity, medium,
        /// impulse reset, pulse ratio and pulse input, in that order. The order is the same in all
        /// six of these tables. They are kept apart from Config_Device1, and nothing in this class
        /// links a device's general table to its LMZ or ZMZ table. Which keys belong to a device
        /// therefore depends on which arrays a caller puts together.
        /// </summary>
        public static DeviceParameter[] ConfigLMZ_Device1 = {
            new DeviceParameter("tariff.quantity.1=","Gerät 1 - Menge",Access.ReadWrite),
            new DeviceParameter("tariff.medium.1=","Gerät 1 - Medium",Access.ReadWrite),
            new DeviceParameter("tariff.resetImpulse.1=","Gerät 1 - Restimpulse zurücksetzen",Access.ReadWrite),        
            new DeviceParameter("system.device.pulseRatio.1=","Gerät 1 - Impulswertigkeit",Access.ReadWrite),
            new DeviceParameter("system.device.pulseInput.1=","Gerät 1 - Impulseingang",Access.ReadWrite)
        };

        /// <summary>
        /// Device 2 counterpart of the five-entry layout. The first three keys sit under the tariff
        /// prefix and the last two under system.device, as in every LMZ table.
        /// </summary>
        public static DeviceParameter[] ConfigLMZ_Device2 = {
            new DeviceParameter("tariff.quantity.2=","Gerät 2 - Menge",Access.ReadWrite),
            new DeviceParameter("tariff.medium.2=","Gerät 2 - Medium",Access.ReadWrite),
            new DeviceParameter("tariff.resetImpulse.2=","Gerät 2 - Restimpulse zurücksetzen",Access.ReadWrite),        
            new DeviceParameter("system.device.pulseRatio.2=","Gerät 2 - Impulswertigkeit",Access.ReadWrite),
            new DeviceParameter("system.device.pulseInput.2=","Gerät 2 - Impulseingang",Access.ReadWrite)
        };

        /// <summary>
        /// Device 3 counterpart, suffix ".3=". Six tables of five entries give 30 LMZ descriptors
        /// in total.
        /// </summary>
        public static DeviceParameter[] ConfigLMZ_Device3 = {
            new DeviceParameter("tariff.quantity.3=","Gerät 3 - Menge",Access.ReadWrite),
            new DeviceParameter("tariff.medium.3=","Gerät 3 - Medium",Access.ReadWrite),
            new DeviceParameter("tariff.resetImpulse.3=","Gerät 3 - Restimpulse zurücksetzen",Access.ReadWrite),        
            new DeviceParameter("system.device.pulseRatio.3=","Gerät 3 - Impulswertigkeit",Access.ReadWrite),
            new DeviceParameter("system.device.pulseInput.3=","Gerät 3 - Impulseingang",Access.ReadWrite)
        };

        /// <summary>
        /// Device 4 counterpart, suffix ".4=". None of these five key names also appears in the
        /// general per-device tables or the ZMZ tables.
        /// </summary>
        public static DeviceParameter[] ConfigLMZ_Device4 = {
            new DeviceParameter("tariff.quantity.4=","Gerät 4 - Menge",Access.ReadWrite),
            new DeviceParameter("tariff.medium.4=","Gerät 4 - Medium",Access.ReadWrite),
            new DeviceParameter("tariff.resetImpulse.4=","Gerät 4 - Restimpulse zurücksetzen",Access.ReadWrite),        
            new DeviceParameter("system.device.pulseRatio.4=","Gerät 4 - Impulswertigkeit",Access.ReadWrite),
            new DeviceParameter("system.device.pulseInput.4=","Gerät 4 - Impulseingang",Access.ReadWrite)
        };

        /// <summary>
        /// Device 5 counterpart, suffix ".5=". Zero-based position 3 holds pulseRatio here and in
        /// every sibling table.
        /// </summary>
        public static DeviceParameter[] ConfigLMZ_Device5 = {
            new DeviceParameter("tariff.quantity.5=","Gerät 5 - Menge",Access.ReadWrite),
            new DeviceParameter("tariff.medium.5=","Gerät 5 - Medium",Access.ReadWrite),
            new DeviceParameter("tariff.resetImpulse.5=","Gerät 5 - Restimpulse zurücksetzen",Access.ReadWrite),        
            new DeviceParameter("system.device.pulseRatio.5=","Gerät 5 - Impulswertigkeit",Access.ReadWrite),
            new DeviceParameter("system.device.pulseInput.5=","Gerät 5 - Impulseingang",Access.ReadWrite)
        };

        /// <summary>
        /// Device 6 counterpart, suffix ".6=", the last of the six LMZ tables.
        /// </summary>
        public static DeviceParameter[] ConfigLMZ_Device6 = {
            new DeviceParameter("tariff.quantity.6=","Gerät 6 - Menge",Access.ReadWrite),
            new DeviceParameter("tariff.medium.6=","Gerät 6 - Medium",Access.ReadWrite),
            new DeviceParameter("tariff.resetImpulse.6=","Gerät 6 - Restimpulse zurücksetzen",Access.ReadWrite),        
            new DeviceParameter("system.device.pulseRatio.6=","Gerät 6 - Impulswertigkeit",Access.ReadWrite),
            new DeviceParameter("system.device.pulseInput.6=","Gerät 6 - Impulseingang",Access.ReadWrite)
        };
 
        /// <summary>
        /// Holds nine ReadWrite descriptors for device 1. The interval and run-time reset keys use
        /// the tariff prefix, and the other seven use system.device. No key name here overlaps the
        /// LMZ or general per-device tables. For a device this gives 9 + 5 + 9 = 23 ReadWrite keys
        /// across its three tables. The same nine-entry order repeats in the tables for devices 2
        /// to 6.
        /// </summary>
        public static DeviceParameter[] ConfigZMZ_Device1 = {
            new DeviceParameter("tariff.interval.1=","Gerät 1 - Intervall",Access.ReadWrite),
            new DeviceParameter("tariff.resetRunTime.1=","Gerät 1 - Restlaufzeit zurücksetzen",Access.ReadWrite),
            new DeviceParameter("system.device.akkSignal.1=","Gerät 1 - Akustisches Signal",Access.ReadWrite),
            new DeviceParameter("system.device.extSignal.1=","Gerät 1 - Externes Signal",Access.ReadWrite),
            new DeviceParameter("system.device.restartLock.1=","Gerät 1 - Wiedereinschaltsperre",Access.ReadWrite),
            new DeviceParameter("system.device.doorRelease.1=","Gerät 1 - Türentriegelung",Access.ReadWrite),
            new DeviceParameter("system.device.leadTime.1=","Gerät 1 - Vorlaufzeit",Access.ReadWrite),
            new DeviceParameter("system.device.followupTime.1=","Gerät 1 - Nachlaufzeit",Access.ReadWrite),
            new DeviceParameter("system.device.extStart.1=","Gerät 1 - Externer Start",Access.ReadWrite)
        };

        /// <summary>
        /// Device 2 counterpart, suffix ".2=". Zero-based position 1 is resetRunTime and position 8
        /// is extStart, as in every ZMZ table.
        /// </summary>
        public static DeviceParameter[] ConfigZMZ_Device2 = {
            new DeviceParameter("tariff.interval.2=","Gerät 2 - Intervall",Access.ReadWrite),
            new DeviceParameter("tariff.resetRunTime.2=","Gerät 2 - Restlaufzeit zurücksetzen",Access.ReadWrite),
            new DeviceParameter("system.device.akkSignal.2=","Gerät 2 - Akustisches Signal",Access.ReadWrite),
            new DeviceParameter("system.device.extSignal.2=","Gerät 2 - Externes Signal",Access.ReadWrite),
            new DeviceParameter("system.device.restartLock.2=","Gerät 2 - Wiedereinschaltsperre",Access.ReadWrite),
            new DeviceParameter("system.device.doorRelease.2=","Gerät 2 - Türentriegelung",Access.ReadWrite),
            new DeviceParameter("system.device.leadTime.2=","Gerät 2 - Vorlaufzeit",Access.ReadWrite),
            new DeviceParameter("system.device.followupTime.2=","Gerät 2 - Nachlaufzeit",Access.ReadWrite),
            new DeviceParameter("system.device.extStart.2=","Gerät 2 - Externer Start",Access.ReadWrite)
        };

        /// <summary>
        /// Device 3 counterpart, suffix ".3=". The lead-time and follow-up-time keys stay next to
        /// each other at positions 6 and 7.
        /// </summary>
        public static DeviceParameter[] ConfigZMZ_Device3 = {
            new DeviceParameter("tariff.interval.3=","Gerät 3 - Intervall",Access.ReadWrite),
            new DeviceParameter("tariff.resetRunTime.3=","Gerät 3 - Restlaufzeit zurücksetzen",Access.ReadWrite),
            new DeviceParameter("system.device.akkSignal.3=","Gerät 3 - Akustisches Signal",Access.ReadWrite),
            new DeviceParameter("system.device.extSignal.3=","Gerät 3 - Externes Signal",Access.ReadWrite),
            new DeviceParameter("system.device.restartLock.3=","Gerät 3 - Wiedereinschaltsperre",Access.ReadWrite),
            new DeviceParameter("system.device.doorRelease.3=","Gerät 3 - Türentriegelung",Access.ReadWrite),
            new DeviceParameter("system.device.leadTime.3=","Gerät 3 - Vorlaufzeit",Access.ReadWrite),
            new DeviceParameter("system.device.followupTime.3=","Gerät 3 - Nachlaufzeit",Access.ReadWrite),
            new DeviceParameter("system.device.extStart.3=","Gerät 3 - Externer Start",Access.ReadWrite)
        };

        /// <summary>
        /// Device 4 counterpart, suffix ".4=". The acoustic and external signal keys sit at
        /// positions 2 and 3.
        /// </summary>
        public static DeviceParameter[] ConfigZMZ_Device4 = {
            new DeviceParameter("tariff.interval.4=","Gerät 4 - Intervall",Access.ReadWrite),
            new DeviceParameter("tariff.resetRunTime.4=","Gerät 4 - Restlaufzeit zurücksetzen",Access.ReadWrite),
            new DeviceParameter("system.device.akkSignal.4=","Gerät 4 - Akustisches Signal",Access.ReadWrite),
            new DeviceParameter("system.device.extSignal.4=","Gerät 4 - Externes Signal",Access.ReadWrite),
            new DeviceParameter("system.device.restartLock.4=","Gerät 4 - Wiedereinschaltsperre",Access.ReadWrite),
            new DeviceParameter("system.device.doorRelease.4=","Gerät 4 - Türentriegelung",Access.ReadWrite),
            new DeviceParameter("system.device.leadTime.4=","Gerät 4 - Vorlaufzeit",Access.ReadWrite),
            new DeviceParameter("system.device.followupTime.4=","Gerät 4 - Nachlaufzeit",Access.ReadWrite),
            new DeviceParameter("system.device.extStart.4=","Gerät 4 - Externer Start",Access.ReadWrite)
        };

        /// <summary>
        /// Device 5 counterpart, suffix ".5=". Six tables of nine entries give 54 ZMZ descriptors
        /// in total.
        /// </summary>
        public static DeviceParameter[] ConfigZMZ_Device5 = {
            new DeviceParameter("tariff.interval.5=","Gerät 5 - Intervall",Access.ReadWrite),
            new DeviceParameter("tariff.resetRunTime.5=","Gerät 5 - Restlaufzeit zurücksetzen",Access.ReadWrite),
            new DeviceParameter("system.device.akkSignal.5=","Gerät 5 - Akustisches Signal",Access.ReadWrite),
            new DeviceParameter("system.device.extSignal.5=","Gerät 5 - Externes Signal",Access.ReadWrite),
            new DeviceParameter("system.device.restartLock.5=","Gerät 5 - Wiedereinschaltsperre",Access.ReadWrite),
            new DeviceParameter("system.device.doorRelease.5=","Gerät 5 - Türentriegelung",Access.ReadWrite),
            new DeviceParameter("system.device.leadTime.5=","Gerät 5 - Vorlaufzeit",Access.ReadWrite),
            new DeviceParameter("system.device.followupTime.5=","Gerät 5 - Nachlaufzeit",Access.ReadWrite),
            new DeviceParameter("system.device.extStart.5=","Gerät 5 - Externer Start",Access.ReadWrite)
        };

        /// <summary>
        /// Device 6 counterpart, suffix ".6=", the last of the six ZMZ tables.
        /// </summary>
        public static DeviceParameter[] ConfigZMZ_Device6 = {
            new DeviceParameter("tariff.interval.6=","Gerät 6 - Intervall",Access.ReadWrite),
            new DeviceParameter("tariff.resetRunTime.6=","Gerät 6 - Restlaufzeit zurücksetzen",Access.ReadWrite),
            new DeviceParameter("system.device.akkSignal.6=","Gerät 6 - Akustisches Signal",Access.ReadWrite),
            new DeviceParameter("system.device.extSignal.6=","Gerät 6 - Externes Signal",Access.ReadWrite),
            new DeviceParameter("system.device.restartLock.6=","Gerät 6 - Wiedereinschaltsperre",Access.ReadWrite),
            new DeviceParameter("system.device.doorRelease.6=","Gerät 6 - Türentriegelung",Access.ReadWrite),
            new DeviceParameter("system.device.leadTime.6=","Gerät 6 - Vorlaufzeit",Access.ReadWrite),
            new DeviceParameter("system.device.followupTime.6=","Gerät 6 - Nachlaufzeit",Access.ReadWrite),
            new DeviceParameter("system.device.extStart.6=","Gerät 6 - Externer Start",Access.ReadWrite)
        };

        /// <summary>
        /// Holds 50 ReadWrite slot descriptors. In every other table the text before the '='
        /// differs per entry, but here it is the same for all 50. The slot number follows the '='
        /// as two zero-padded digits and a comma; for example, slot 7 is
        /// "system.whiteListEntry=07,". Only the full string tells the entries apart. Zero-based
        /// array index i holds slot i + 1, so index 49 is slot 50. Because of the padding every key
        /// here is exactly 25 characters long.
        /// </summary>
        public static DeviceParameter[] WhiteList = {
            new DeviceParameter("system.whiteListEntry=01,","White-List Eintrag 01",Access.ReadWrite),
            new DeviceParameter("system.whiteListEntry=02,","White-List Eintrag 02",Access.ReadWrite),
            new DeviceParameter("system.whiteListEntry=03,","White-List Eintrag 03",Access.ReadWrite),
            new DeviceParameter("system.whiteListEntry=04,","White-List Eintrag 04",Access.ReadWrite),
            new DeviceParameter("system.whiteListEntry=05,","White-List Eintrag 05",Access.ReadWrite),
            new DeviceParameter("system.whiteListEntry=06,","White-List Eintrag 06",Access.ReadWrite),
            new DeviceParameter("system.whiteListEntry=07,","White-List Eintrag 07",Access.ReadWrite),
            new DeviceParameter("system.whiteListEntry=08,","White-List Eintrag 08",Access.ReadWrite),
            new DeviceParameter("system.whiteListEntry=09,","White-List Eintrag 09",Access.ReadWrite),
            new DeviceParameter("system.whiteListEntry=10,","White-List Eintrag 10",Access.ReadWrite),
            new DeviceParameter("system.whiteListEntry=11,","White-List Eintrag 11",Access.ReadWrite),
            new DeviceParameter("system.whiteListEntry=12,","White-List Eintrag 12",Access.ReadWrite),
            new DeviceParameter("system.whiteListEntry=13,","White-List Eintrag 13",Access.ReadWrite),
            new DeviceParameter("system.whiteListEntry=14,","White-List Eintrag 14",Access.ReadWrite),
            new DeviceParameter("system.whiteListEntry=15,","White-List Eintrag 15",Access.ReadWrite),
            new DeviceParameter("system.whiteListEntry=16,","White-List Eintrag 16",Access.ReadWrite),
            new DeviceParameter("system.whiteListEntry=17,","White-List Eintrag 17",Access.ReadWrite),
            new DeviceParameter("system.whiteListEntry=18,","White-List Eintrag 18",Access.ReadWrite),
            new DeviceParameter("system.whiteListEntry=19,","White-List Eintrag 19",Access.ReadWrite),
            new DeviceParameter("system.whiteListEntry=20,","White-List Eintrag 20",Access.ReadWrite),
            new DeviceParameter("system.whiteListEntry=21,","White-List Eintrag 21",Access.ReadWrite),
            new DeviceParameter("system.whiteListEntry=22,","White-List Eintrag 22",Access.ReadWrite),
            new DeviceParameter("system.whiteListEntry=23,","White-List Eintrag 23",Access.ReadWrite),
            new DeviceParameter("system.whiteListEntry=24,","White-List Eintrag 24",Access.ReadWrite),
            new DeviceParameter("system.whiteListEntry=25,","White-List Eintrag 25",Access.ReadWrite),
            new DeviceParameter("system.whiteListEntry=26,","White-List Eintrag 26",Access.ReadWrite),
            new DeviceParameter("system.whiteListEntry=27,","White-List Eintrag 27",Access.ReadWrite),
            new DeviceParameter("system.whiteListEntry=28,","White-List Eintrag 28",Access.ReadWrite),
            new DeviceParameter("system.whiteListEntry=29,","White-List Eintrag 29",Access.ReadWrite),
            new DeviceParameter("system.whiteListEntry=30,","White-List Eintrag 30",Access.ReadWrite),
            new DeviceParameter("system.whiteListEntry=31,","White-List Eintrag 31",Access.ReadWrite),
            new DeviceParameter("system.whiteListEntry=32,","White-List Eintrag 32",Access.ReadWrite),
            new DeviceParameter("system.whiteListEntry=33,","White-List Eintrag 33",Access.ReadWrite),
            new DeviceParameter("system.whiteListEntry=34,","White-List Eintrag 34",Access.ReadWrite),
            new DeviceParameter("system.whiteListEntry=35,","White-List Eintrag 35",Access.ReadWrite),
            new DeviceParameter("system.whiteListEntry=36,","White-List Eintrag 36",Access.ReadWrite),
            new DeviceParameter("system.whiteListEntry=37,","White-List Eintrag 37",Access.ReadWrite),
            new DeviceParameter("system.whiteListEntry=38,","White-List Eintrag 38",Access.ReadWrite),
            new DeviceParameter("system.whiteListEntry=39,","White-List Eintrag 39",Access.ReadWrite),
            new DeviceParameter("system.whiteListEntry=40,","White-List Eintrag 40",Access.ReadWrite),
            new DeviceParameter("system.whiteListEntry=41,","White-List Eintrag 41",Access.ReadWrite),
            new DeviceParameter("system.whiteListEntry=42,","White-List Eintrag 42",Access.ReadWrite),
            new DeviceParameter("system.whiteListEntry=43,","White-List Eintrag 43",Access.ReadWrite),
            new DeviceParameter("system.whiteListEntry=44,","White-List Eintrag 44",Access.ReadWrite),
            new DeviceParameter("system.whiteListEntry=45,","White-List Eintrag 45",Access.ReadWrite),
            new DeviceParameter("system.whiteListEntry=46,","White-List Eintrag 46",Access.ReadWrite),
            new DeviceParameter("system.whiteListEntry=47,","White-List Eintrag 47",Access.ReadWrite),
            new DeviceParameter("system.whiteListEntry=48,","White-List Eintrag 48",Access.ReadWrite),
            new DeviceParameter("system.whiteListEntry=49,","White-List Eintrag 49",Access.ReadWrite),
            new DeviceParameter("system.whiteListEntry=50,","White-List Eintrag 50",Access.ReadWrite)
        };

        /// <summary>
        /// Holds 50 ReadWrite slots in the same layout as WhiteList, with "blackListEntry" in place
        /// of "whiteListEntry". The name has the same length, so these keys are also 25 characters
        /// each. The matching enable flag is the blackListEnable entry in Config, and nothing in
        /// this class ties the flag to these slots.
        /// </summary>
        public static DeviceParameter[] BlackList = {
            new DeviceParameter("system.blackListEntry=01,","Black-List Eintrag 01",Access.ReadWrite),
            new DeviceParameter("system.blackListEntry=02,","Black-List Eintrag 02",Access.ReadWrite),
            new DeviceParameter("system.blackListEntry=03,","Black-List Eintrag 03",Access.ReadWrite),
            new DeviceParameter("system.blackListEntry=04,","Black-List Eintrag 04",Access.ReadWrite),
            new DeviceParameter("system.blackListEntry=05,","Black-List Eintrag 05",Access.ReadWrite),
            new DeviceParameter("system.blackListEntry=06,","Black-List Eintrag 06",Access.ReadWrite),
            new DeviceParameter("system.blackListEntry=07,","Black-List Eintrag 07",Access.ReadWrite),
            new DeviceParameter("system.blackListEntry=08,","Black-List Eintrag 08",Access.ReadWrite),
            new DeviceParameter("system.blackListEntry=09,","Black-List Eintrag 09",Access.ReadWrite),
            new DeviceParameter("system.blackListEntry=10,","Black-List Eintrag 10",Access.ReadWrite),
            new DeviceParameter("system.blackListEntry=11,","Black-List Eintrag 11",Access.ReadWrite),
            new DeviceParameter("system.blackListEntry=12,","Black-List Eintrag 12",Access.ReadWrite),
            new DeviceParameter("system.blackListEntry=13,","Black-List Eintrag 13",Access.ReadWrite),
            new DeviceParameter("system.blackListEntry=14,","Black-List Eintrag 14",Access.ReadWrite),
            new DeviceParameter("system.blackListEntry=15,","Black-List Eintrag 15",Access.ReadWrite),
            new DeviceParameter("system.blackListEntry=16,","Black-List Eintrag 16",Access.ReadWrite),
            new DeviceParameter("system.blackListEntry=17,","Black-List Eintrag 17",Access.ReadWrite),
            new DeviceParameter("system.blackListEntry=18,","Black-List Eintrag 18",Access.ReadWrite),
            new DeviceParameter("system.blackListEntry=19,","Black-List Eintrag 19",Access.ReadWrite),
            new DeviceParameter("system.blackListEntry=20,","Black-List Eintrag 20",Access.ReadWrite),
            new DeviceParameter("system.blackListEntry=21,","Black-List Eintrag 21",Access.ReadWrite),
            new DeviceParameter("system.blackListEntry=22,","Black-List Eintrag 22",Access.ReadWrite),
            new DeviceParameter("system.blackListEntry=23,","Black-List Eintrag 23",Access.ReadWrite),
            new DeviceParameter("system.blackListEntry=24,","Black-List Eintrag 24",Access.ReadWrite),
            new DeviceParameter("system.blackListEntry=25,","Black-List Eintrag 25",Access.ReadWrite),
            new DeviceParameter("system.blackListEntry=26,","Black-List Eintrag 26",Access.ReadWrite),
            new DeviceParameter("system.blackListEntry=27,","Black-List Eintrag 27",Access.ReadWrite),
            new DeviceParameter("system.blackListEntry=28,","Black-List Eintrag 28",Access.ReadWrite),
            new DeviceParameter("system.blackListEntry=29,","Black-List Eintrag 29",Access.ReadWrite),
            new DeviceParameter("system.blackListEntry=30,","Black-List Eintrag 30",Access.ReadWrite),
            new DeviceParameter("system.blackListEntry=31,","Black-List Eintrag 31",Access.ReadWrite),
            new DeviceParameter("system.blackListEntry=32,","Black-List Eintrag 32",Access.ReadWrite),
            new DeviceParameter("system.blackListEntry=33,","Black-List Eintrag 33",Access.ReadWrite),
            new DeviceParameter("system.blackListEntry=34,","Black-List Eintrag 34",Access.ReadWrite),
            new DeviceParameter("system.blackListEntry=35,","Black-List Eintrag 35",Access.ReadWrite),
            new DeviceParameter("system.blackListEntry=36,","Black-List Eintrag 36",Access.ReadWrite),
            new DeviceParameter("system.blackListEntry=37,","Black-List Eintrag 37",Access.ReadWrite),
            new DeviceParameter("system.blackListEntry=38,","Black-List Eintrag 38",Access.ReadWrite),
            new DeviceParameter("system.blackListEntry=39,","Black-List Eintrag 39",Access.ReadWrite),
            new DeviceParameter("system.blackListEntry=40,","Black-List Eintrag 40",Access.ReadWrite),
            new DeviceParameter("system.blackListEntry=41,","Black-List Eintrag 41",Access.ReadWrite),
            new DeviceParameter("system.blackListEntry=42,","Black-List Eintrag 42",Access.ReadWrite),
            new DeviceParameter("system.blackListEntry=43,","Black-List Eintrag 43",Access.ReadWrite),
            new DeviceParameter("system.blackListEntry=44,","Black-List Eintrag 44",Access.ReadWrite),
            new DeviceParameter("system.blackListEntry=45,","Black-List Eintrag 45",Access.ReadWrite),
            new DeviceParameter("system.blackListEntry=46,","Black-List Eintrag 46",Access.ReadWrite),
            new DeviceParameter("system.blackListEntry=47,","Black-List Eintrag 47",Access.ReadWrite),
            new DeviceParameter("system.blackListEntry=48,","Black-List Eintrag 48",Access.ReadWrite),
            new DeviceParameter("system.blackListEntry=49,","Black-List Eintrag 49",Access.ReadWrite),
            new DeviceParameter("system.blackListEntry=50,","Black-List Eintrag 50",Access.ReadWrite)
        };

        /// <summary>
        /// Has two values. ReadOnly is declared first, so it has underlying value 0 and is what
        /// default(Access) yields. The tables only record the flag; no code in this class enforces
        /// it or refuses a write.
        /// </summary>
        public enum Access { ReadOnly, ReadWrite };
        /// <summary>
        /// Holds the full key text exactly as written in the tables, including the trailing '=' or,
        /// for list slots, the "=NN," tail. The separator is therefore already part of the stored
        /// string.
        /// </summary>
        public string parameter;
        /// <summary>
        /// Holds the display label. Nothing here derives it from the key or checks it against the
        /// key, so the two strings stay consistent only if they are edited together.
        /// </summary>
        public string name;
        /// <summary>
        /// These three fields are public and not readonly, and each instance is shared through the
        /// static arrays. A change made to an instance after construction is therefore seen by
        /// every reader of that array for the rest of the process.
        /// </summary>
        public Access access;

        /// <summary>
        /// This is the only constructor, so all 285 descriptors in the tables are made through it
        /// (25 + 22 + 54 + 30 + 54 + 100). It stores the three arguments as given, without any
        /// check, so null or empty strings and duplicate keys pass through unchanged.
        /// </summary>
        public DeviceParameter(string parameter, string name, Access access)
        {
            // The qualifier "this" is needed because each parameter has the same name as its
            // field; without it, each line would assign the parameter to itself and leave the
            // field at its default.
            this.parameter = parameter;
            this.name = name;
            this.access = access;
        }
    }
}
