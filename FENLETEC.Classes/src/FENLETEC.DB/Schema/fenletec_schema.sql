-- Schemat bazy danych programu w wersji bieżącej (AKTVersion.ActualVersion).
-- Czyta go FENLETEC.DB.Migrations.Schema: nowa baza wykonuje całość, krok aktualizacji
-- wersji X wykonuje sekcję "-- @wersja X" w postaci uzupełniającej (CREATE TABLE IF NOT EXISTS
-- i ADD COLUMN IF NOT EXISTS dla każdej kolumny), więc kroki nie psują danych.
-- Zasady pliku: jedna kolumna w wierszu, polecenie kończy średnik na końcu wiersza.

-- @wersja 2.6.0
CREATE TABLE `czynnosc` (
`id_czynnosci` BIGINT(20) NOT NULL DEFAULT '0',
`id_uslugodawcy` BIGINT(20) NOT NULL DEFAULT '0',
`id_zast_not` BIGINT(20) NOT NULL DEFAULT '0',
`id_ref_czy` BIGINT(20) NOT NULL DEFAULT '0',
`numer_repertorium` VARCHAR(255) NULL DEFAULT '',
`numerRepC` VARCHAR(255) NOT NULL DEFAULT '',
`numerRepRef` VARCHAR(255) NOT NULL DEFAULT '',
`rodzina_oplat` BIGINT(20) NOT NULL DEFAULT '0',
`data` DATE NOT NULL DEFAULT '1900-01-01',
`znacznik_czasu` DATETIME NOT NULL DEFAULT '1900-01-01 00:00:00',
`strony` TEXT NULL,
`tresc` TEXT NULL,
`potwierdzenie_odbioru` TEXT NULL,
`dane_faktury` VARCHAR(200) NULL DEFAULT '',
`uwagi` TEXT NULL,
`autor` VARCHAR(100) NULL DEFAULT '',
`komentarz` TEXT NULL,
`status` VARCHAR(10) NULL DEFAULT 'DZISIEJSZY',
`tytul` TEXT NULL,
`numer_aktu` BIGINT(20) NOT NULL DEFAULT '0',
`analiza_uwagi` TEXT NULL,
`analiza_opis` TEXT NULL,
`analiza_data` DATE NOT NULL DEFAULT '1900-01-01',
`analiza_id_uslugodawcy` BIGINT(20) NOT NULL DEFAULT '0',
PRIMARY KEY (`id_czynnosci`),
KEY `numer_repertorium` (`numer_repertorium`),
KEY `data` (`data`)
) ENGINE=MyISAM DEFAULT CHARSET=utf8 COLLATE=utf8_polish_ci;

CREATE TABLE `oplata` (
`id_oplaty` BIGINT(20) NOT NULL DEFAULT '0',
`id_czynnosci` BIGINT(20) NOT NULL DEFAULT '0',
`wartosc_przedmiotu` DOUBLE NULL DEFAULT '0',
`grupa_podatkowa` INT(11) NOT NULL DEFAULT '0',
`podatek_od_spadkow_i_darowizn` DOUBLE NULL DEFAULT '0',
`stawka_podatku` DOUBLE NULL DEFAULT '0',
`podatek_od_czynnosci_cywilnoprawnych` DOUBLE NULL DEFAULT '0',
`oplata_skarbowa` DOUBLE NULL DEFAULT '0',
`oplata_sadowa` DOUBLE NULL DEFAULT '0',
`oplata_za_druk_ksiegi_wieczystej` DOUBLE NULL DEFAULT '0',
`oplata_za_wpis_rs` DOUBLE NULL DEFAULT '0',
`wynagrodzenie_notariusza` DOUBLE NULL DEFAULT '0',
`id_stawki` INT(11) NOT NULL DEFAULT '0',
`procent_podatku` DOUBLE NOT NULL DEFAULT '0',
`podatek_vat` DOUBLE NULL DEFAULT '0',
`wplaty_na_rachunki_dysponentow` DOUBLE NULL DEFAULT '0',
`do_zestawienia_sd` CHAR(1) NOT NULL DEFAULT 'N',
`do_zestawienia_pcc` CHAR(1) NOT NULL DEFAULT 'N',
`pcc_od_s_kap` CHAR(1) NOT NULL DEFAULT 'N',
`do_zestawienia_ug` CHAR(1) NOT NULL DEFAULT 'N',
`do_zestawienia_os` CHAR(1) NOT NULL DEFAULT 'N',
`do_zestawienia_odkw` CHAR(1) NOT NULL DEFAULT 'N',
`id_klienta_do_sd` BIGINT(20) NOT NULL DEFAULT '0',
`id_klienta_do_pcc` BIGINT(20) NOT NULL DEFAULT '0',
`id_klienta_do_ug` BIGINT(20) NOT NULL DEFAULT '0',
`id_klienta_do_os` BIGINT(20) NOT NULL DEFAULT '0',
`id_klienta_do_odkw` BIGINT(20) NOT NULL DEFAULT '0',
`id_klienta_pl_os` BIGINT(20) NOT NULL DEFAULT '0',
`id_edgminy_sd` BIGINT(20) NOT NULL DEFAULT '0',
`id_edgminy_pcc` BIGINT(20) NOT NULL DEFAULT '0',
`NumerKWRodzaj` INT(11) NOT NULL DEFAULT '0',
`NumerKW` VARCHAR(13) NOT NULL DEFAULT '',
`GiifRyzyko` INT(11) NOT NULL DEFAULT '0',
`GiifTytul` VARCHAR(3) NOT NULL DEFAULT '',
`GiifDyspozycja` VARCHAR(3) NOT NULL DEFAULT '',
`oplata_za_wpis_crewan` DOUBLE NULL DEFAULT '0',
PRIMARY KEY (`id_oplaty`),
KEY `id_czynnosci` (`id_czynnosci`)
) ENGINE=MyISAM DEFAULT CHARSET=utf8 COLLATE=utf8_polish_ci;

CREATE TABLE `klient` (
`id_klienta` BIGINT(20) NOT NULL DEFAULT '0',
`typ` VARCHAR(100) NULL DEFAULT '01',
`imie` VARCHAR(100) NULL DEFAULT NULL,
`imie1` VARCHAR(100) NULL DEFAULT NULL,
`imie2` VARCHAR(100) NULL DEFAULT NULL,
`nazwisko` VARCHAR(100) NULL DEFAULT NULL,
`nazwisko1` VARCHAR(100) NULL DEFAULT NULL,
`nazwisko2` VARCHAR(100) NULL DEFAULT NULL,
`nazwa` VARCHAR(200) NULL DEFAULT NULL,
`ulica` VARCHAR(50) NULL DEFAULT NULL,
`numer_domu` VARCHAR(10) NULL DEFAULT NULL,
`numer_lokalu` VARCHAR(10) NULL DEFAULT NULL,
`kod_pocztowy` VARCHAR(10) NULL DEFAULT NULL,
`miejscowosc` VARCHAR(50) NULL DEFAULT NULL,
`kraj` VARCHAR(50) NULL DEFAULT NULL,
`obywatelstwo` CHAR(2) NULL DEFAULT NULL,
`mail` VARCHAR(100) NULL DEFAULT NULL,
`rodzaj` INT(4) NULL DEFAULT '1',
`tel` VARCHAR(100) NULL DEFAULT NULL,
`fax` VARCHAR(100) NULL DEFAULT NULL,
`nip` VARCHAR(18) NULL DEFAULT NULL,
`pesel` VARCHAR(11) NULL DEFAULT NULL,
`regon` VARCHAR(15) NULL DEFAULT NULL,
`rodzaj_dokumentu_tozsamosci` CHAR(2) NULL DEFAULT 'DO',
`numer_dokumentu_tozsamosci` VARCHAR(25) NULL DEFAULT '',
`numer_konta` VARCHAR(56) NULL DEFAULT NULL,
`numer_rejestru_sadowego` VARCHAR(10) NULL DEFAULT NULL,
`numer_swift` VARCHAR(15) NULL DEFAULT NULL,
`opis` TEXT NULL,
`dodatkowe_informacje` TEXT NULL,
`komentarz` TEXT NULL,
`walidacja` CHAR(1) NOT NULL DEFAULT '!',
`rodzaj_osoby` TINYINT(1) UNSIGNED NOT NULL DEFAULT '0',
`siedziba_firmy` VARCHAR(200) NULL DEFAULT NULL,
`krs` VARCHAR(100) NULL DEFAULT NULL,
`poczta` VARCHAR(50) NULL DEFAULT NULL,
`kraj_nazwa` VARCHAR(100) NULL DEFAULT NULL,
UNIQUE KEY `id_klienta` (`id_klienta`)
) ENGINE=MyISAM DEFAULT CHARSET=utf8 COLLATE=utf8_polish_ci;

CREATE TABLE `klient_archiwum` (
`id_klienta` BIGINT(20) NOT NULL DEFAULT '0',
`typ` VARCHAR(100) NULL DEFAULT '01',
`imie` VARCHAR(100) NULL DEFAULT NULL,
`imie1` VARCHAR(100) NULL DEFAULT NULL,
`imie2` VARCHAR(100) NULL DEFAULT NULL,
`nazwisko` VARCHAR(100) NULL DEFAULT NULL,
`nazwisko1` VARCHAR(100) NULL DEFAULT NULL,
`nazwisko2` VARCHAR(100) NULL DEFAULT NULL,
`nazwa` VARCHAR(200) NULL DEFAULT NULL,
`ulica` VARCHAR(50) NULL DEFAULT NULL,
`numer_domu` VARCHAR(10) NULL DEFAULT NULL,
`numer_lokalu` VARCHAR(10) NULL DEFAULT NULL,
`kod_pocztowy` VARCHAR(10) NULL DEFAULT NULL,
`miejscowosc` VARCHAR(50) NULL DEFAULT NULL,
`kraj` VARCHAR(50) NULL DEFAULT NULL,
`obywatelstwo` CHAR(2) NULL DEFAULT NULL,
`mail` VARCHAR(100) NULL DEFAULT NULL,
`rodzaj` INT(4) NULL DEFAULT '1',
`tel` VARCHAR(100) NULL DEFAULT NULL,
`fax` VARCHAR(100) NULL DEFAULT NULL,
`nip` VARCHAR(18) NULL DEFAULT NULL,
`pesel` VARCHAR(11) NULL DEFAULT NULL,
`regon` VARCHAR(15) NULL DEFAULT NULL,
`rodzaj_dokumentu_tozsamosci` CHAR(2) NULL DEFAULT 'DO',
`numer_dokumentu_tozsamosci` VARCHAR(25) NULL DEFAULT '',
`numer_konta` VARCHAR(56) NULL DEFAULT NULL,
`numer_rejestru_sadowego` VARCHAR(10) NULL DEFAULT NULL,
`numer_swift` VARCHAR(15) NULL DEFAULT NULL,
`opis` TEXT NULL,
`dodatkowe_informacje` TEXT NULL,
`komentarz` TEXT NULL,
`walidacja` CHAR(1) NOT NULL DEFAULT '!',
`rodzaj_osoby` TINYINT(1) UNSIGNED NOT NULL DEFAULT '0',
`siedziba_firmy` VARCHAR(200) NULL DEFAULT NULL,
`krs` VARCHAR(100) NULL DEFAULT NULL,
`poczta` VARCHAR(50) NULL DEFAULT NULL,
`kraj_nazwa` VARCHAR(100) NULL DEFAULT NULL,
`strona_czynnosci` TINYINT(1) UNSIGNED NOT NULL DEFAULT '0',
`wnioskodawca` TINYINT(1) UNSIGNED NOT NULL DEFAULT '0',
`uczestnik_postepowania` TINYINT(1) UNSIGNED NOT NULL DEFAULT '0',
UNIQUE KEY `id_klienta` (`id_klienta`)
) ENGINE=MyISAM DEFAULT CHARSET=utf8 COLLATE=utf8_polish_ci;

CREATE TABLE `faktura` (
`id_faktury` BIGINT(20) NOT NULL AUTO_INCREMENT,
`numer_faktury` VARCHAR(50) NULL DEFAULT NULL,
`id_uslugodawcy` BIGINT(20) NOT NULL DEFAULT '0',
`id_klienta` BIGINT(20) NOT NULL DEFAULT '0',
`id_platnika` BIGINT(20) NOT NULL DEFAULT '0',
`data_czynnosci` DATE NULL DEFAULT NULL,
`data_faktury` DATE NULL DEFAULT NULL,
`data_platnosci` DATE NULL DEFAULT NULL,
`forma_zaplaty` VARCHAR(20) NULL DEFAULT NULL,
`oplata_sadowa` DOUBLE NULL DEFAULT '0',
`oplata_skarbowa` DOUBLE NULL DEFAULT '0',
`oplata_sd` DOUBLE NULL DEFAULT '0',
`oplata_pcc` DOUBLE NULL DEFAULT '0',
`oplata_za_ksiege` DOUBLE NULL DEFAULT '0',
`oplata_za_wpis_rs` DOUBLE NULL DEFAULT '0',
`id_notariusza` VARCHAR(5) NULL DEFAULT '0',
`id_korygujacej` BIGINT(20) NOT NULL DEFAULT '0',
`id_korygowanej` BIGINT(20) NOT NULL DEFAULT '0',
`gotowka` DOUBLE NULL DEFAULT '0',
`nip_pesel` CHAR(1) NOT NULL DEFAULT 'N',
`uwagi` VARCHAR(1024) NOT NULL DEFAULT '',
`oplata_za_wpis_crewan` DOUBLE NULL DEFAULT '0',
`rodzaj_grupowania` INT(11) NOT NULL DEFAULT '0',
`odbiorca_na_fvat` TINYINT(1) NOT NULL DEFAULT '0',
PRIMARY KEY (`id_faktury`),
KEY `id_korygowanej` (`id_korygowanej`),
KEY `id_korygujacej` (`id_korygujacej`),
KEY `data_faktury` (`data_faktury`)
) ENGINE=MyISAM DEFAULT CHARSET=utf8 COLLATE=utf8_polish_ci;

CREATE TABLE `powiazanie_czynnosc_faktura` (
`id_powiazania` BIGINT(20) NOT NULL AUTO_INCREMENT,
`id_czynnosci` BIGINT(20) NOT NULL DEFAULT '0',
`id_faktury` BIGINT(20) NOT NULL DEFAULT '0',
`wynagrodzenie_netto` DOUBLE NULL DEFAULT '0',
`ilosc` DOUBLE NULL DEFAULT '1',
`id_stawki` INT(11) NOT NULL DEFAULT '0',
`procent_podatku` DOUBLE NULL DEFAULT '0',
`tytul_oplaty` TEXT NULL,
`grupa` INT(11) NOT NULL DEFAULT '0',
`lp` INT(11) NOT NULL DEFAULT '0',
PRIMARY KEY (`id_powiazania`),
KEY `id_faktury` (`id_faktury`),
KEY `id_czynnosci` (`id_czynnosci`)
) ENGINE=MyISAM DEFAULT CHARSET=utf8 COLLATE=utf8_polish_ci;

CREATE TABLE `powiazanie_czynnosc_klient` (
`id_powiazania` BIGINT(20) NOT NULL AUTO_INCREMENT,
`id_czynnosci` BIGINT(20) NOT NULL DEFAULT '0',
`id_klienta` BIGINT(20) NOT NULL DEFAULT '0',
PRIMARY KEY (`id_powiazania`),
KEY `id_czynnosci` (`id_czynnosci`)
) ENGINE=MyISAM DEFAULT CHARSET=utf8 COLLATE=utf8_polish_ci;

CREATE TABLE `powiazanie_czynnosc_rodzaj` (
`id_powiazania` BIGINT(20) NOT NULL AUTO_INCREMENT,
`id_czynnosci` BIGINT(20) NOT NULL DEFAULT '0',
`id_rodzaju` BIGINT(20) NOT NULL DEFAULT '0',
`czy_nadrzedny` TINYINT(1) NOT NULL DEFAULT '0',
PRIMARY KEY (`id_powiazania`),
KEY `id_czynnosci` (`id_czynnosci`)
) ENGINE=MyISAM DEFAULT CHARSET=utf8 COLLATE=utf8_polish_ci;

CREATE TABLE `powiazanie_czynnosc_wypis` (
`id_powiazania` BIGINT(20) NOT NULL AUTO_INCREMENT,
`id_czynnosci` BIGINT(20) NOT NULL DEFAULT '0',
`id_wypisu` BIGINT(20) NOT NULL DEFAULT '0',
PRIMARY KEY (`id_powiazania`),
KEY `id_czynnosci` (`id_czynnosci`),
KEY `id_wypisu` (`id_wypisu`)
) ENGINE=MyISAM DEFAULT CHARSET=utf8 COLLATE=utf8_polish_ci;

CREATE TABLE `powiazanie_czynnosc_dokument` (
`id_powiazania` BIGINT(20) NOT NULL AUTO_INCREMENT,
`id_czynnosci` BIGINT(20) NOT NULL DEFAULT '0',
`id_dokumentu` BIGINT(20) NOT NULL DEFAULT '0',
PRIMARY KEY (`id_powiazania`),
KEY `id_czynnosci` (`id_czynnosci`)
) ENGINE=MyISAM DEFAULT CHARSET=utf8 COLLATE=utf8_polish_ci;

CREATE TABLE `ostatnie_id` (
`id` INT(11) NOT NULL AUTO_INCREMENT PRIMARY KEY,
`id_czynnosci` BIGINT(20) NOT NULL DEFAULT '1',
`rodzina_oplat` BIGINT(20) NOT NULL DEFAULT '1',
`id_oplaty` BIGINT(20) NOT NULL DEFAULT '1',
`id_klienta` BIGINT(20) NOT NULL DEFAULT '1',
`id_klienta_archiwum` BIGINT(20) NOT NULL DEFAULT '1',
`id_karty` BIGINT(20) NOT NULL DEFAULT '1',
`numer_repertorium` INT(11) NOT NULL DEFAULT '1',
`numer_aktu` INT(11) NOT NULL DEFAULT '1',
`numer_faktury` INT(11) NOT NULL DEFAULT '1',
`data_repertorium` DATE NOT NULL DEFAULT '1900-01-01',
`NumerFakturaKorekta` INT(11) NOT NULL DEFAULT '0',
`NumerKP` INT(11) NOT NULL DEFAULT '0',
`NumerKW` INT(11) NOT NULL DEFAULT '0',
`NumerDokument` INT(11) NOT NULL DEFAULT '0',
`NumerKorespondencja` INT(11) NOT NULL DEFAULT '0'
) ENGINE=MyISAM DEFAULT CHARSET=utf8 COLLATE=utf8_polish_ci;

CREATE TABLE `informacja` (
`id_informacji` BIGINT(20) NOT NULL AUTO_INCREMENT,
`data` DATETIME NOT NULL DEFAULT '1900-01-01 00:00:00',
`wersja` VARCHAR(20) NOT NULL DEFAULT '',
`opis` TEXT NULL,
`autor` VARCHAR(100) NOT NULL DEFAULT '',
`rodzaj` VARCHAR(100) NOT NULL DEFAULT '',
`komentarz` TEXT NULL,
PRIMARY KEY (`id_informacji`)
) ENGINE=MyISAM DEFAULT CHARSET=utf8 COLLATE=utf8_polish_ci;

CREATE TABLE `uslugodawca` (
`id_uslugodawcy` BIGINT(20) NOT NULL AUTO_INCREMENT,
`imie` VARCHAR(100) NOT NULL DEFAULT '',
`nazwisko` VARCHAR(100) NOT NULL DEFAULT '',
`nazwa` VARCHAR(255) NOT NULL DEFAULT '',
`adres` VARCHAR(255) NOT NULL DEFAULT '',
`nip` VARCHAR(18) NOT NULL DEFAULT '',
`regon` VARCHAR(15) NOT NULL DEFAULT '',
`ulica` VARCHAR(100) NOT NULL DEFAULT '',
`numer_domu` VARCHAR(10) NOT NULL DEFAULT '',
`numer_lokalu` VARCHAR(10) NOT NULL DEFAULT '',
`kod_pocztowy` VARCHAR(10) NOT NULL DEFAULT '',
`miejscowosc` VARCHAR(100) NOT NULL DEFAULT '',
`gmina` VARCHAR(100) NOT NULL DEFAULT '',
`powiat` VARCHAR(100) NOT NULL DEFAULT '',
`wojewodztwo` VARCHAR(100) NOT NULL DEFAULT '',
`kraj` VARCHAR(50) NOT NULL DEFAULT 'PL',
`numer_konta` VARCHAR(56) NOT NULL DEFAULT '',
`urzad_skarbowy` VARCHAR(10) NOT NULL DEFAULT '',
`mail` VARCHAR(100) NOT NULL DEFAULT '',
`mail_zwrotny` VARCHAR(100) NOT NULL DEFAULT '',
`tel` VARCHAR(100) NOT NULL DEFAULT '',
`miejscowosc_karty` VARCHAR(100) NOT NULL DEFAULT '',
`jednostka_karty` VARCHAR(255) NOT NULL DEFAULT '',
`numer_jednostki` VARCHAR(50) NOT NULL DEFAULT '',
`giif_pulic_key_dir` VARCHAR(255) NOT NULL DEFAULT '',
`poczta` VARCHAR(100) NOT NULL DEFAULT '',
`oznaczenie_io` VARCHAR(50) NOT NULL DEFAULT '',
`mail_serwer_typ` INT(11) NOT NULL DEFAULT '0',
`gmina_zamieszkania` VARCHAR(100) NOT NULL DEFAULT '',
`kod_pocztowy_zamieszkania` VARCHAR(10) NOT NULL DEFAULT '',
`miejscowosc_zamieszkania` VARCHAR(100) NOT NULL DEFAULT '',
`nr_domu_zamieszkania` VARCHAR(10) NOT NULL DEFAULT '',
`nr_lokalu_zamieszkania` VARCHAR(10) NOT NULL DEFAULT '',
`poczta_zamieszkania` VARCHAR(100) NOT NULL DEFAULT '',
`powiat_zamieszkania` VARCHAR(100) NOT NULL DEFAULT '',
`ulica_zamieszkania` VARCHAR(100) NOT NULL DEFAULT '',
`wojewodztwo_zamieszkania` VARCHAR(100) NOT NULL DEFAULT '',
`data_urodzenia_notariusza` DATE NOT NULL DEFAULT '1900-01-01',
`rodzaj` INT(11) NOT NULL DEFAULT '0',
`enabled` TINYINT(1) NOT NULL DEFAULT '1',
`private_key_serial` VARCHAR(100) NOT NULL DEFAULT '',
PRIMARY KEY (`id_uslugodawcy`)
) ENGINE=MyISAM DEFAULT CHARSET=utf8 COLLATE=utf8_polish_ci;

CREATE TABLE `rodzaj` (
`id_rodzaju` BIGINT(20) NOT NULL AUTO_INCREMENT,
`numer` INT(11) NOT NULL DEFAULT '0',
`nazwa` VARCHAR(1000) NOT NULL DEFAULT '',
`status` INT(11) NOT NULL DEFAULT '0',
`sd` TINYINT(1) NOT NULL DEFAULT '0',
`pcc` TINYINT(1) NOT NULL DEFAULT '0',
`ug` TINYINT(1) NOT NULL DEFAULT '0',
`giif` TINYINT(1) NOT NULL DEFAULT '0',
`aktywna_od` DATE NOT NULL DEFAULT '1990-01-01',
`aktywna_do` DATE NOT NULL DEFAULT '9999-12-31',
`nowy_numer_id` BIGINT(20) NOT NULL DEFAULT '0',
UNIQUE KEY `id_rodzaju` (`id_rodzaju`)
) ENGINE=MyISAM DEFAULT CHARSET=utf8 COLLATE=utf8_polish_ci;

CREATE TABLE `rodzaj_klienta` (
`id_rodzaju` BIGINT(20) NOT NULL AUTO_INCREMENT,
`nazwa` VARCHAR(100) NOT NULL DEFAULT '',
PRIMARY KEY (`id_rodzaju`)
) ENGINE=MyISAM DEFAULT CHARSET=utf8 COLLATE=utf8_polish_ci;

CREATE TABLE `lista` (
`id_listy` BIGINT(20) NOT NULL AUTO_INCREMENT,
`nazwa_listy` VARCHAR(255) NOT NULL DEFAULT '',
PRIMARY KEY (`id_listy`)
) ENGINE=MyISAM DEFAULT CHARSET=utf8 COLLATE=utf8_polish_ci;

CREATE TABLE `oplata_dok` (
`id_oplaty` BIGINT(20) NOT NULL AUTO_INCREMENT,
`id_osoby` BIGINT(20) NOT NULL DEFAULT '0',
`rodzaj` VARCHAR(50) NOT NULL DEFAULT '',
`kwota` DOUBLE NOT NULL DEFAULT '0',
`wartosc_przedmiotu` DOUBLE NOT NULL DEFAULT '0',
`stawka` DOUBLE NOT NULL DEFAULT '0',
`grupa_podatkowa` VARCHAR(50) NOT NULL DEFAULT '',
`textRtf` MEDIUMBLOB NULL,
`text` MEDIUMBLOB NULL,
`czy_ma_naglowek` VARCHAR(5) NOT NULL DEFAULT '',
`uwagi` TEXT NULL,
PRIMARY KEY (`id_oplaty`)
) ENGINE=MyISAM DEFAULT CHARSET=utf8 COLLATE=utf8_polish_ci;

CREATE TABLE `oplata_dok_lista` (
`id_listy` BIGINT(20) NOT NULL DEFAULT '0',
`id_oplaty` BIGINT(20) NOT NULL DEFAULT '0',
KEY `id_listy` (`id_listy`)
) ENGINE=MyISAM DEFAULT CHARSET=utf8 COLLATE=utf8_polish_ci;

CREATE TABLE `usluga` (
`id_uslugi` BIGINT(20) NOT NULL AUTO_INCREMENT,
`id_platnosci` BIGINT(20) NOT NULL DEFAULT '0',
`ilosc` DOUBLE NOT NULL DEFAULT '1',
`procent_podatku` DOUBLE NOT NULL DEFAULT '0',
`tytulem` TEXT NULL,
`oplata_sadowa` DOUBLE NOT NULL DEFAULT '0',
`oplata_skarbowa` DOUBLE NOT NULL DEFAULT '0',
`oplata_sd` DOUBLE NOT NULL DEFAULT '0',
`oplata_pcc` DOUBLE NOT NULL DEFAULT '0',
`oplata_za_kw` DOUBLE NOT NULL DEFAULT '0',
PRIMARY KEY (`id_uslugi`),
KEY `id_platnosci` (`id_platnosci`)
) ENGINE=MyISAM DEFAULT CHARSET=utf8 COLLATE=utf8_polish_ci;

CREATE TABLE `zalacznik` (
`id_zalacznika` BIGINT(20) NOT NULL AUTO_INCREMENT,
`id_czynnosci` BIGINT(20) NOT NULL DEFAULT '0',
`nazwa` VARCHAR(255) NOT NULL DEFAULT '',
`rozmiar` BIGINT(20) NOT NULL DEFAULT '0',
`komentarz` TEXT NULL,
`dane_binarne` LONGBLOB NULL,
PRIMARY KEY (`id_zalacznika`),
KEY `id_czynnosci` (`id_czynnosci`)
) ENGINE=MyISAM DEFAULT CHARSET=utf8 COLLATE=utf8_polish_ci;

CREATE TABLE `autotext` (
`id_text` BIGINT(20) NOT NULL AUTO_INCREMENT,
`nazwa` VARCHAR(255) NOT NULL DEFAULT '',
`tekst` TEXT NULL,
PRIMARY KEY (`id_text`)
) ENGINE=MyISAM DEFAULT CHARSET=utf8 COLLATE=utf8_polish_ci;

CREATE TABLE `baza_wspolnych_dokumentow` (
`id_dokumentu` BIGINT(20) NOT NULL AUTO_INCREMENT,
`nazwa` VARCHAR(255) NOT NULL DEFAULT '',
`dokument` LONGBLOB NULL,
PRIMARY KEY (`id_dokumentu`)
) ENGINE=MyISAM DEFAULT CHARSET=utf8 COLLATE=utf8_polish_ci;

CREATE TABLE `naglowek` (
`id_naglowek` INT(11) NOT NULL AUTO_INCREMENT,
`naglowek` LONGBLOB NULL,
PRIMARY KEY (`id_naglowek`)
) ENGINE=MyISAM DEFAULT CHARSET=utf8 COLLATE=utf8_polish_ci;

CREATE TABLE `stopka` (
`id_stopka` INT(11) NOT NULL AUTO_INCREMENT,
`stopka` LONGBLOB NULL,
PRIMARY KEY (`id_stopka`)
) ENGINE=MyISAM DEFAULT CHARSET=utf8 COLLATE=utf8_polish_ci;

CREATE TABLE `szablon` (
`id_szablonu` INT(11) NOT NULL AUTO_INCREMENT,
`numery_par` VARCHAR(100) NULL DEFAULT NULL,
`nazwa` VARCHAR(100) NULL DEFAULT NULL,
PRIMARY KEY (`id_szablonu`)
) ENGINE=MyISAM DEFAULT CHARSET=utf8 COLLATE=utf8_polish_ci;

CREATE TABLE `tekst` (
`id_tekstu` BIGINT(20) NOT NULL AUTO_INCREMENT,
`tresc` LONGTEXT NULL,
`komentarz` LONGTEXT NULL,
PRIMARY KEY (`id_tekstu`)
) ENGINE=MyISAM DEFAULT CHARSET=utf8 COLLATE=utf8_polish_ci;

CREATE TABLE `podatek_stawki` (
`id_stawki` INT(11) NOT NULL AUTO_INCREMENT,
`nazwa` VARCHAR(100) NOT NULL DEFAULT '',
`nazwa_skr` VARCHAR(20) NOT NULL DEFAULT '',
`stawka` DOUBLE NOT NULL DEFAULT '0',
`aktywna` TINYINT(1) NOT NULL DEFAULT '1',
PRIMARY KEY (`id_stawki`)
) ENGINE=MyISAM DEFAULT CHARSET=utf8 COLLATE=utf8_polish_ci;

CREATE TABLE `kurs_euro` (
`data` DATE NOT NULL DEFAULT '1900-01-01',
`wartosc` DOUBLE NOT NULL DEFAULT '0',
`usd` DOUBLE NOT NULL DEFAULT '0',
`nr_tabeli` VARCHAR(50) NOT NULL DEFAULT '',
PRIMARY KEY (`data`)
) ENGINE=MyISAM DEFAULT CHARSET=utf8 COLLATE=utf8_polish_ci;

CREATE TABLE `karta_transakcji` (
`id_karty` BIGINT(20) NOT NULL AUTO_INCREMENT,
`id_czynnosci` BIGINT(20) NOT NULL DEFAULT '0',
`id_osoby` BIGINT(20) NOT NULL DEFAULT '0',
`id_podmiotu_wydajacego` BIGINT(20) NOT NULL DEFAULT '0',
`id_podmiotu_w_imieniu` BIGINT(20) NOT NULL DEFAULT '0',
`id_beneficjenta` BIGINT(20) NOT NULL DEFAULT '0',
`numer_karty` VARCHAR(50) NOT NULL DEFAULT '',
`numer_ewidencyjny_transakcji` VARCHAR(50) NOT NULL DEFAULT '',
`numer_rejestracji_transakcji` VARCHAR(50) NOT NULL DEFAULT '',
`data_rejestracji_transakcji` DATE NOT NULL DEFAULT '1900-01-01',
`data_realizacji_transakcji` DATE NOT NULL DEFAULT '1900-01-01',
`status` VARCHAR(20) NOT NULL DEFAULT '',
`kod_powiazania_transakcji` VARCHAR(10) NOT NULL DEFAULT '',
`kod_transakcji_podejrzanej` VARCHAR(10) NOT NULL DEFAULT '',
`kwota_transakcji` DOUBLE NOT NULL DEFAULT '0',
`jednostka_transakcji` VARCHAR(10) NOT NULL DEFAULT '',
`uwagi` TEXT NULL,
`blok` CHAR(1) NOT NULL DEFAULT 'N',
`transmisja` VARCHAR(255) NOT NULL DEFAULT '',
`wydruk` CHAR(1) NOT NULL DEFAULT 'N',
`typ_xml` VARCHAR(10) NOT NULL DEFAULT '',
`nr` VARCHAR(20) NOT NULL DEFAULT '',
`kod_rodzaju_transakcji` VARCHAR(10) NOT NULL DEFAULT '',
`kwota_po_zamianie` DOUBLE NOT NULL DEFAULT '0',
`jednostka_po_zamianie` VARCHAR(10) NOT NULL DEFAULT '',
`numer_rachunku_docelowego` VARCHAR(50) NOT NULL DEFAULT '',
`numer_rachunku_zrodlowego` VARCHAR(50) NOT NULL DEFAULT '',
`numer_jednostki_organizacyjnej` VARCHAR(50) NOT NULL DEFAULT '',
`miejsce_transakcji` VARCHAR(255) NOT NULL DEFAULT '',
`sposob_wydania_dyspozycji` INT(11) NOT NULL DEFAULT '0',
`numer_dokumentu_transakcji` VARCHAR(50) NOT NULL DEFAULT '',
`nip` VARCHAR(18) NOT NULL DEFAULT '',
`stan_pliku` INT(11) NOT NULL DEFAULT '0',
PRIMARY KEY (`id_karty`),
KEY `id_czynnosci` (`id_czynnosci`)
) ENGINE=MyISAM DEFAULT CHARSET=utf8 COLLATE=utf8_polish_ci;

CREATE TABLE `powiazanie_kt_ka` (
`id_karty` BIGINT(20) NOT NULL DEFAULT '0',
`id_klienta` BIGINT(20) NOT NULL DEFAULT '0',
`rodzaj_podmiotu` VARCHAR(10) NOT NULL DEFAULT '',
KEY `id_karty` (`id_karty`)
) ENGINE=MyISAM DEFAULT CHARSET=utf8 COLLATE=utf8_polish_ci;

CREATE TABLE `osoba_giif` (
`id_osoby` BIGINT(20) NOT NULL AUTO_INCREMENT,
`id_uslugodawcy` BIGINT(20) NOT NULL DEFAULT '0',
`imie` VARCHAR(100) NOT NULL DEFAULT '',
`nazwisko` VARCHAR(100) NOT NULL DEFAULT '',
`pesel` VARCHAR(11) NOT NULL DEFAULT '',
`stanowisko` VARCHAR(255) NOT NULL DEFAULT '',
PRIMARY KEY (`id_osoby`)
) ENGINE=MyISAM DEFAULT CHARSET=utf8 COLLATE=utf8_polish_ci;

CREATE TABLE `dane_karty_notariusza` (
`id_danych` BIGINT(20) NOT NULL AUTO_INCREMENT,
`id_uslugodawcy` BIGINT(20) NOT NULL DEFAULT '0',
`dane` TEXT NULL,
PRIMARY KEY (`id_danych`)
) ENGINE=MyISAM DEFAULT CHARSET=utf8 COLLATE=utf8_polish_ci;

CREATE TABLE `p_lorrorix_klient` (
`id_klienta` BIGINT(20) NOT NULL DEFAULT '0',
`typ` VARCHAR(255) NULL DEFAULT '',
`imie` VARCHAR(100) NULL DEFAULT NULL,
`nazwisko` VARCHAR(100) NULL DEFAULT NULL,
`nazwa` VARCHAR(200) NULL DEFAULT NULL,
`ulica` VARCHAR(100) NULL DEFAULT NULL,
`numer_domu` VARCHAR(10) NULL DEFAULT NULL,
`numer_lokalu` VARCHAR(10) NULL DEFAULT NULL,
`kod_pocztowy` VARCHAR(10) NULL DEFAULT NULL,
`miejscowosc` VARCHAR(100) NULL DEFAULT NULL,
`kraj` VARCHAR(50) NULL DEFAULT NULL,
`obywatelstwo` CHAR(2) NULL DEFAULT NULL,
`mail` VARCHAR(100) NULL DEFAULT NULL,
`rodzaj` INT(4) NULL DEFAULT '1',
`tel` VARCHAR(100) NULL DEFAULT NULL,
`fax` VARCHAR(100) NULL DEFAULT NULL,
`nip` VARCHAR(18) NULL DEFAULT NULL,
`pesel` VARCHAR(11) NULL DEFAULT NULL,
`regon` VARCHAR(15) NULL DEFAULT NULL,
`rodzaj_dokumentu_tozsamosci` CHAR(2) NULL DEFAULT 'DO',
`numer_dokumentu_tozsamosci` VARCHAR(25) NULL DEFAULT '',
`numer_konta` VARCHAR(56) NULL DEFAULT NULL,
`numer_rejestru_sadowego` VARCHAR(10) NULL DEFAULT NULL,
`numer_swift` VARCHAR(15) NULL DEFAULT NULL,
`opis` TEXT NULL,
`dodatkowe_informacje` TEXT NULL,
`komentarz` TEXT NULL,
`walidacja` CHAR(1) NULL DEFAULT '',
`id_lorrorix` BIGINT(20) NOT NULL DEFAULT '0',
`recznie` CHAR(1) NOT NULL DEFAULT 'N',
`nie_kasoj` CHAR(1) NOT NULL DEFAULT 'N',
`auth_person` VARCHAR(255) NOT NULL DEFAULT '',
`aml` VARCHAR(10) NOT NULL DEFAULT 'N',
UNIQUE KEY `id_klienta` (`id_klienta`),
KEY `id_lorrorix` (`id_lorrorix`)
) ENGINE=MyISAM DEFAULT CHARSET=utf8 COLLATE=utf8_polish_ci;

-- @wersja 3.0.0
CREATE TABLE `pow_ka_ka` (
`id_k_archiwum` BIGINT(20) NOT NULL DEFAULT '0',
`id_ka_powiazanego` BIGINT(20) NOT NULL DEFAULT '0',
`rodzaj_powiazania` TINYINT(3) UNSIGNED NOT NULL DEFAULT '0',
KEY `id_k_archiwum` (`id_k_archiwum`)
) ENGINE=MyISAM DEFAULT CHARSET=utf8 COLLATE=utf8_polish_ci;

CREATE TABLE `kodus` (
`kodus_id` BIGINT(20) NOT NULL AUTO_INCREMENT,
`kod` CHAR(6) NOT NULL DEFAULT '',
`nazwa` VARCHAR(255) NOT NULL DEFAULT '',
`stan_na` DATE NOT NULL DEFAULT '9999-12-31',
`aktywne_od` DATE NOT NULL DEFAULT '9999-12-31',
`aktywne_do` DATE NOT NULL DEFAULT '9999-12-31',
PRIMARY KEY (`kodus_id`),
KEY `kod` (`kod`),
KEY `nazwa` (`nazwa`)
) ENGINE=MyISAM DEFAULT CHARSET=utf8;

CREATE TABLE `terc` (
`id_terc` BIGINT(20) NOT NULL AUTO_INCREMENT,
`kod` VARCHAR(7) NULL DEFAULT NULL,
`nazwa` VARCHAR(100) NULL DEFAULT NULL,
`nazwa_dod` VARCHAR(100) NULL DEFAULT NULL,
`stan_na` DATETIME NULL DEFAULT NULL,
`aktywne_od` DATETIME NULL DEFAULT NULL,
`aktywne_do` DATETIME NULL DEFAULT NULL,
`nazwaidx` VARCHAR(255) NULL DEFAULT NULL,
PRIMARY KEY (`id_terc`),
KEY `kod_idx` (`kod`),
KEY `nazwa_idx` (`nazwa`),
KEY `nazwaidx` (`nazwaidx`)
) ENGINE=MyISAM DEFAULT CHARSET=utf8 COLLATE=utf8_polish_ci;

CREATE TABLE `edkodygmin` (
`id_edgminy` BIGINT(20) NOT NULL AUTO_INCREMENT,
`kod` VARCHAR(7) NOT NULL DEFAULT '',
`woj` VARCHAR(50) NOT NULL DEFAULT '',
`pow` VARCHAR(50) NOT NULL DEFAULT '',
`gmi` VARCHAR(100) NOT NULL DEFAULT '',
`idx` VARCHAR(255) NOT NULL DEFAULT '',
PRIMARY KEY (`id_edgminy`),
KEY `kod` (`kod`)
) ENGINE=MyISAM DEFAULT CHARSET=utf8 COLLATE=utf8_polish_ci;

CREATE TABLE `zestpcc2` (
`ID_ZestPcc2` BIGINT(20) NOT NULL AUTO_INCREMENT,
`id_uslugodawcy` BIGINT(20) NOT NULL DEFAULT '0',
`uwagi` VARCHAR(250) NOT NULL DEFAULT '',
`tworca` VARCHAR(30) NOT NULL DEFAULT '',
`typZakresu` TINYINT(4) NOT NULL DEFAULT '0',
`dataOd` DATETIME NOT NULL DEFAULT '2015-01-01 00:00:00',
`dataDo` DATETIME NOT NULL DEFAULT '2015-01-01 00:00:00',
`korekta` CHAR(1) NOT NULL DEFAULT ' ',
`kodus` VARCHAR(6) NOT NULL DEFAULT '',
`nazwaus` VARCHAR(255) NOT NULL DEFAULT '',
`podatek` DECIMAL(10,0) NOT NULL DEFAULT '0',
`wplacono` DECIMAL(10,0) NOT NULL DEFAULT '0',
`inneUstawieniaXML` TEXT NULL,
`refid` VARCHAR(255) NOT NULL DEFAULT '',
`plikid_Pdf` BIGINT(20) NOT NULL DEFAULT '0',
`plikid_Xml` BIGINT(20) NOT NULL DEFAULT '0',
`plikid_XmlSig` BIGINT(20) NOT NULL DEFAULT '0',
`plikid_XmlSigEnv` BIGINT(20) NOT NULL DEFAULT '0',
`plikid_upo` BIGINT(20) NOT NULL DEFAULT '0',
PRIMARY KEY (`ID_ZestPcc2`)
) ENGINE=MyISAM DEFAULT CHARSET=utf8;

CREATE TABLE `zestsd2` (
`ID_ZestSd2` BIGINT(20) NOT NULL AUTO_INCREMENT,
`id_uslugodawcy` BIGINT(20) NOT NULL DEFAULT '0',
`uwagi` VARCHAR(250) NOT NULL DEFAULT '',
`tworca` VARCHAR(30) NOT NULL DEFAULT '',
`typZakresu` TINYINT(4) NOT NULL DEFAULT '0',
`dataOd` DATETIME NOT NULL DEFAULT '2015-01-01 00:00:00',
`dataDo` DATETIME NOT NULL DEFAULT '2015-01-01 00:00:00',
`korekta` CHAR(1) NOT NULL DEFAULT ' ',
`kodus` VARCHAR(6) NOT NULL DEFAULT '',
`nazwaus` VARCHAR(255) NOT NULL DEFAULT '',
`podatek` DECIMAL(10,0) NOT NULL DEFAULT '0',
`wplacono` DECIMAL(10,0) NOT NULL DEFAULT '0',
`inneUstawieniaXML` TEXT NULL,
`refid` VARCHAR(255) NOT NULL DEFAULT '',
`plikid_Pdf` BIGINT(20) NOT NULL DEFAULT '0',
`plikid_Xml` BIGINT(20) NOT NULL DEFAULT '0',
`plikid_XmlSig` BIGINT(20) NOT NULL DEFAULT '0',
`plikid_XmlSigEnv` BIGINT(20) NOT NULL DEFAULT '0',
`plikid_upo` BIGINT(20) NOT NULL DEFAULT '0',
PRIMARY KEY (`ID_ZestSd2`)
) ENGINE=MyISAM DEFAULT CHARSET=utf8;

CREATE TABLE `plik` (
`id_pliku` BIGINT(20) NOT NULL AUTO_INCREMENT,
`nazwa` VARCHAR(255) NOT NULL DEFAULT '',
`rozszerzenie` VARCHAR(20) NOT NULL DEFAULT '',
`dane` LONGBLOB NULL,
`data` DATETIME NULL DEFAULT NULL,
PRIMARY KEY (`id_pliku`)
) ENGINE=MyISAM DEFAULT CHARSET=utf8 COLLATE=utf8_polish_ci;

CREATE TABLE `edstatus` (
`id_edstatus` BIGINT(20) NOT NULL AUTO_INCREMENT,
`id_deklaracji` BIGINT(20) NOT NULL DEFAULT '0',
`tabela` VARCHAR(50) NOT NULL DEFAULT '',
`status_nr` INT(11) NOT NULL DEFAULT '0',
`opis` VARCHAR(1024) NOT NULL DEFAULT '',
`data` DATETIME NULL DEFAULT NULL,
PRIMARY KEY (`id_edstatus`),
KEY `id_deklaracji` (`id_deklaracji`, `tabela`)
) ENGINE=MyISAM DEFAULT CHARSET=utf8 COLLATE=utf8_polish_ci;

-- @wersja 3.1.0
CREATE TABLE `numerwydzialukw` (
`Id_KoduWydzialu` BIGINT(20) NOT NULL AUTO_INCREMENT,
`Kod` VARCHAR(4) NULL DEFAULT NULL,
`Num1` INT(11) NOT NULL DEFAULT '0',
`Num2` INT(11) NOT NULL DEFAULT '0',
`Nazwa` VARCHAR(200) NULL DEFAULT NULL,
`Ulica` VARCHAR(50) NULL DEFAULT NULL,
`NrDomu` VARCHAR(10) NULL DEFAULT NULL,
`NrLokalu` VARCHAR(10) NULL DEFAULT NULL,
`Miasto` VARCHAR(50) NULL DEFAULT NULL,
`KodPocztowy` VARCHAR(10) NULL DEFAULT NULL,
`Miasto2` VARCHAR(50) NULL DEFAULT NULL,
`NumerRzymski` VARCHAR(6) NULL DEFAULT NULL,
`NumerId` BIGINT(20) NOT NULL DEFAULT '0',
`AktywneOd` DATETIME NULL DEFAULT NULL,
`AktywneDo` DATETIME NULL DEFAULT NULL,
`NazwaIdx` VARCHAR(255) NULL DEFAULT NULL,
PRIMARY KEY (`Id_KoduWydzialu`),
KEY `Kod` (`Kod`),
KEY `NazwaIdx` (`NazwaIdx`)
) ENGINE=MyISAM DEFAULT CHARSET=utf8 COLLATE=utf8_polish_ci;

-- @wersja 3.2.0
CREATE TABLE `zestjpk` (
`ID_ZestJpk` BIGINT(20) NOT NULL AUTO_INCREMENT,
`id_uslugodawcy` BIGINT(20) NOT NULL DEFAULT '0',
`typZakresu` TINYINT(4) NOT NULL DEFAULT '0',
`dataOd` DATETIME NOT NULL DEFAULT '2015-01-01 00:00:00',
`dataDo` DATETIME NOT NULL DEFAULT '2015-01-01 00:00:00',
`korekta` CHAR(1) NOT NULL DEFAULT ' ',
`kodus` VARCHAR(6) NOT NULL DEFAULT '',
`nazwaus` VARCHAR(255) NOT NULL DEFAULT '',
`podatekNalezny` DECIMAL(12,2) NOT NULL DEFAULT '0',
`plikid_Csv` BIGINT(20) NOT NULL DEFAULT '0',
PRIMARY KEY (`ID_ZestJpk`)
) ENGINE=MyISAM DEFAULT CHARSET=utf8;

-- @wersja 3.3.0
CREATE TABLE `zestjpkfa` (
`ID_ZestJpkFa` BIGINT(20) NOT NULL AUTO_INCREMENT,
`id_uslugodawcy` BIGINT(20) NOT NULL DEFAULT '0',
`typZakresu` TINYINT(4) NOT NULL DEFAULT '0',
`dataOd` DATETIME NOT NULL DEFAULT '2015-01-01 00:00:00',
`dataDo` DATETIME NOT NULL DEFAULT '2015-01-01 00:00:00',
`korekta` CHAR(1) NOT NULL DEFAULT ' ',
`netto` DECIMAL(12,2) NOT NULL DEFAULT '0',
`podatek` DECIMAL(12,2) NOT NULL DEFAULT '0',
`plikid_Xml` BIGINT(20) NOT NULL DEFAULT '0',
PRIMARY KEY (`ID_ZestJpkFa`)
) ENGINE=MyISAM DEFAULT CHARSET=utf8;

-- @wersja 3.4.0
CREATE TABLE `zestjpkvatxml` (
`ID_ZestJpkVatXml` BIGINT(20) NOT NULL AUTO_INCREMENT,
`id_uslugodawcy` BIGINT(20) NOT NULL DEFAULT '0',
`typZakresu` TINYINT(4) NOT NULL DEFAULT '0',
`dataOd` DATETIME NOT NULL DEFAULT '2015-01-01 00:00:00',
`dataDo` DATETIME NOT NULL DEFAULT '2015-01-01 00:00:00',
`korekta` CHAR(1) NOT NULL DEFAULT ' ',
`netto` DECIMAL(12,2) NOT NULL DEFAULT '0',
`podatek` DECIMAL(12,2) NOT NULL DEFAULT '0',
`plikid_Xml` BIGINT(20) NOT NULL DEFAULT '0',
PRIMARY KEY (`ID_ZestJpkVatXml`)
) ENGINE=MyISAM DEFAULT CHARSET=utf8;

-- @wersja 3.1.0
CREATE TABLE `xpresworker` (
`OID` INT(11) NOT NULL AUTO_INCREMENT,
`Uslugodawca` BIGINT(20) NOT NULL DEFAULT '0',
`Caption` VARCHAR(255) NULL DEFAULT NULL,
`Color` INT(11) NOT NULL DEFAULT '0',
PRIMARY KEY (`OID`)
) ENGINE=MyISAM DEFAULT CHARSET=utf8 COLLATE=utf8_polish_ci;

CREATE TABLE `xpappointment` (
`OID` INT(11) NOT NULL AUTO_INCREMENT,
`Start` DATETIME NULL DEFAULT NULL,
`Finish` DATETIME NULL DEFAULT NULL,
`Subject` VARCHAR(255) NULL DEFAULT NULL,
`Description` LONGTEXT NULL,
`Location` VARCHAR(255) NULL DEFAULT NULL,
`AllDay` TINYINT(1) NOT NULL DEFAULT '0',
`Label` INT(11) NOT NULL DEFAULT '0',
`Status` INT(11) NOT NULL DEFAULT '0',
`AppointmentType` INT(11) NOT NULL DEFAULT '0',
`RecurrenceInfo` LONGTEXT NULL,
PRIMARY KEY (`OID`)
) ENGINE=MyISAM DEFAULT CHARSET=utf8 COLLATE=utf8_polish_ci;

CREATE TABLE `xpresworkerresources_xpappointmentappointments` (
`OID` INT(11) NOT NULL AUTO_INCREMENT,
`Resources` INT(11) NULL DEFAULT NULL,
`Appointments` INT(11) NULL DEFAULT NULL,
KEY `Resources` (`Resources`),
KEY `Appointments` (`Appointments`),
PRIMARY KEY (`OID`)
) ENGINE=MyISAM DEFAULT CHARSET=utf8 COLLATE=utf8_polish_ci;


-- @wersja 3.0.0
CREATE TABLE `simc` (
`id_simc` BIGINT(20) NOT NULL AUTO_INCREMENT,
`woj` VARCHAR(2) NULL DEFAULT NULL,
`pow` VARCHAR(2) NULL DEFAULT NULL,
`gmi` VARCHAR(2) NULL DEFAULT NULL,
`rodz_gmi` VARCHAR(1) NULL DEFAULT NULL,
`nazwa` VARCHAR(100) NULL DEFAULT NULL,
`sym` VARCHAR(7) NULL DEFAULT NULL,
`sympod` VARCHAR(7) NULL DEFAULT NULL,
`stan_na` DATETIME NULL DEFAULT NULL,
`aktywne_od` DATETIME NULL DEFAULT NULL,
`aktywne_do` DATETIME NULL DEFAULT NULL,
PRIMARY KEY (`id_simc`)
) ENGINE=MyISAM DEFAULT CHARSET=utf8 COLLATE=utf8_polish_ci;

CREATE TABLE `ulic` (
`id_ulic` BIGINT(20) NOT NULL AUTO_INCREMENT,
`woj` VARCHAR(2) NULL DEFAULT NULL,
`pow` VARCHAR(2) NULL DEFAULT NULL,
`gmi` VARCHAR(2) NULL DEFAULT NULL,
`rodz_gmi` VARCHAR(1) NULL DEFAULT NULL,
`sym` VARCHAR(7) NULL DEFAULT NULL,
`sym_ul` VARCHAR(5) NULL DEFAULT NULL,
`cecha` VARCHAR(5) NULL DEFAULT NULL,
`nazwa_1` VARCHAR(100) NULL DEFAULT NULL,
`nazwa_2` VARCHAR(100) NULL DEFAULT NULL,
`aktywne_od` DATETIME NULL DEFAULT NULL,
`aktywne_do` DATETIME NULL DEFAULT NULL,
PRIMARY KEY (`id_ulic`)
) ENGINE=MyISAM DEFAULT CHARSET=utf8 COLLATE=utf8_polish_ci;

CREATE TABLE `przelew` (
`id_przelewu` BIGINT(20) NOT NULL AUTO_INCREMENT,
`nazwa` VARCHAR(255) NOT NULL DEFAULT '',
`typ` VARCHAR(50) NOT NULL DEFAULT '',
`k00` TEXT NULL,
`k01` TEXT NULL,
`k02` TEXT NULL,
`k03` TEXT NULL,
`k04` TEXT NULL,
`k05` TEXT NULL,
`k06` TEXT NULL,
`k07` TEXT NULL,
`k08` TEXT NULL,
`k09` TEXT NULL,
`k10` TEXT NULL,
`k11` TEXT NULL,
`k12` TEXT NULL,
`k13` TEXT NULL,
`k14` TEXT NULL,
`k20` VARCHAR(20) NOT NULL DEFAULT '',
PRIMARY KEY (`id_przelewu`)
) ENGINE=MyISAM DEFAULT CHARSET=utf8 COLLATE=utf8_polish_ci;

CREATE TABLE `giif_pliki` (
`id_pliku` BIGINT(20) NOT NULL AUTO_INCREMENT,
`plik` VARCHAR(1024) NOT NULL DEFAULT '',
`plik_podpisany` VARCHAR(1024) NOT NULL DEFAULT '',
`typ` INT(11) NOT NULL DEFAULT '0',
`data_podpisania` DATETIME NULL DEFAULT NULL,
`data_wyslania` DATETIME NULL DEFAULT NULL,
PRIMARY KEY (`id_pliku`)
) ENGINE=MyISAM DEFAULT CHARSET=utf8 COLLATE=utf8_polish_ci;


-- @wersja 3.5.0
CREATE TABLE `platnosc` (
`oid` BIGINT(20) NOT NULL AUTO_INCREMENT,
`data` DATETIME NULL DEFAULT NULL,
`kwota` DECIMAL(15,2) NOT NULL DEFAULT '0',
`MetodaPlatnosci` INT(11) NOT NULL DEFAULT '0',
`tytulem` VARCHAR(255) NULL DEFAULT NULL,
`id_faktury` BIGINT(20) NULL DEFAULT NULL,
KEY `id_faktury` (`id_faktury`),
PRIMARY KEY (`oid`)
) ENGINE=MyISAM DEFAULT CHARSET=utf8 COLLATE=utf8_polish_ci;

CREATE TABLE `kpkw` (
`oid` BIGINT(20) NOT NULL AUTO_INCREMENT,
`numer` VARCHAR(50) NULL DEFAULT NULL,
`data` DATETIME NULL DEFAULT NULL,
`rodzaj` INT(11) NOT NULL DEFAULT '0',
`platnik_typ` INT(11) NOT NULL DEFAULT '0',
`platnik_id` BIGINT(20) NOT NULL DEFAULT '0',
`platnik` LONGTEXT NULL,
`id_wystawcy` BIGINT(20) NULL DEFAULT NULL,
`opis` LONGTEXT NULL,
`uwagi` LONGTEXT NULL,
KEY `id_wystawcy` (`id_wystawcy`),
PRIMARY KEY (`oid`)
) ENGINE=MyISAM DEFAULT CHARSET=utf8 COLLATE=utf8_polish_ci;

CREATE TABLE `kpkw_wiersz` (
`oid` BIGINT(20) NOT NULL AUTO_INCREMENT,
`KwKpID` BIGINT(20) NULL DEFAULT NULL,
`PlatnoscID` BIGINT(20) NULL DEFAULT NULL,
`rodzaj` INT(11) NOT NULL DEFAULT '0',
`opis` LONGTEXT NULL,
`kwota` DECIMAL(15,2) NOT NULL DEFAULT '0',
KEY `KwKpID` (`KwKpID`),
KEY `PlatnoscID` (`PlatnoscID`),
PRIMARY KEY (`oid`)
) ENGINE=MyISAM DEFAULT CHARSET=utf8 COLLATE=utf8_polish_ci;


-- @wersja 3.5.3
CREATE TABLE `giiftransakcja` (
`oid` BIGINT(20) NOT NULL AUTO_INCREMENT,
`identyfikator` VARCHAR(255) NULL DEFAULT NULL,
`data` DATETIME NULL DEFAULT NULL,
`kwota` DECIMAL(15,2) NOT NULL DEFAULT '0',
`kwota_po` DECIMAL(15,2) NOT NULL DEFAULT '0',
`waluta` VARCHAR(3) NULL DEFAULT NULL,
`status` INT(11) NOT NULL DEFAULT '0',
`id_uslugodawcy` BIGINT(20) NULL DEFAULT NULL,
`id_czynnosci` BIGINT(20) NULL DEFAULT NULL,
`str_idx` LONGTEXT NULL,
`transakcja` LONGTEXT NULL,
KEY `id_uslugodawcy` (`id_uslugodawcy`),
KEY `id_czynnosci` (`id_czynnosci`),
PRIMARY KEY (`oid`)
) ENGINE=MyISAM DEFAULT CHARSET=utf8 COLLATE=utf8_polish_ci;


-- @wersja 3.5.4
CREATE TABLE `giifdocstatus` (
`oid` BIGINT(20) NOT NULL AUTO_INCREMENT,
`id_document` BIGINT(20) NULL DEFAULT NULL,
`data` DATETIME NULL DEFAULT NULL,
`status` VARCHAR(100) NULL DEFAULT NULL,
`opis` LONGTEXT NULL,
KEY `id_document` (`id_document`),
PRIMARY KEY (`oid`)
) ENGINE=MyISAM DEFAULT CHARSET=utf8 COLLATE=utf8_polish_ci;

CREATE TABLE `giifdocument` (
`oid` BIGINT(20) NOT NULL AUTO_INCREMENT,
`identyfikator` VARCHAR(255) NULL DEFAULT NULL,
`data` DATETIME NULL DEFAULT NULL,
`id_uslugodawcy` BIGINT(20) NOT NULL DEFAULT '0',
`id_pliku` BIGINT(20) NULL DEFAULT NULL,
KEY `id_pliku` (`id_pliku`),
PRIMARY KEY (`oid`)
) ENGINE=MyISAM DEFAULT CHARSET=utf8 COLLATE=utf8_polish_ci;


-- @wersja 3.5.6
CREATE TABLE `giifusercertreg` (
`oid` BIGINT(20) NOT NULL AUTO_INCREMENT,
`id_register` BIGINT(20) NULL DEFAULT NULL,
`id_uslugodawcy` BIGINT(20) NULL DEFAULT NULL,
`cert_sign_request` LONGTEXT NULL,
`cert_priv_rsa` LONGTEXT NULL,
`cert_communication` LONGTEXT NULL,
`cert_comm_sha` VARCHAR(255) NULL DEFAULT NULL,
`zatwierdzony` TINYINT(1) NOT NULL DEFAULT '0',
`zastrzezony` TINYINT(1) NOT NULL DEFAULT '0',
KEY `id_register` (`id_register`),
KEY `id_uslugodawcy` (`id_uslugodawcy`),
PRIMARY KEY (`oid`)
) ENGINE=MyISAM DEFAULT CHARSET=utf8 COLLATE=utf8_polish_ci;


-- @wersja 4.0.1
CREATE TABLE `przeslany_dokument` (
`oid` BIGINT(20) NOT NULL AUTO_INCREMENT,
`numer` BIGINT(20) NOT NULL DEFAULT '0',
`data_utworzenia` DATETIME NULL DEFAULT NULL,
`dziennik_rodzaj` INT(11) NOT NULL DEFAULT '0',
`status` INT(11) NOT NULL DEFAULT '0',
`sposob_doreczenia` INT(11) NOT NULL DEFAULT '0',
`id_czynnosci` BIGINT(20) NULL DEFAULT NULL,
`id_klienta` BIGINT(20) NULL DEFAULT NULL,
`opis` LONGTEXT NULL,
`uwagi` LONGTEXT NULL,
`id_po_sign` BIGINT(20) NULL DEFAULT NULL,
`id_po_poczta` BIGINT(20) NULL DEFAULT NULL,
KEY `id_czynnosci` (`id_czynnosci`),
KEY `id_klienta` (`id_klienta`),
KEY `id_po_sign` (`id_po_sign`),
KEY `id_po_poczta` (`id_po_poczta`),
PRIMARY KEY (`oid`)
) ENGINE=MyISAM DEFAULT CHARSET=utf8 COLLATE=utf8_polish_ci;

CREATE TABLE `przeslany_dokument_zalacznik` (
`oid` BIGINT(20) NOT NULL AUTO_INCREMENT,
`id_dokumentu` BIGINT(20) NULL DEFAULT NULL,
`id_pliku` BIGINT(20) NULL DEFAULT NULL,
`opis` LONGTEXT NULL,
`data_utworzenia` DATETIME NULL DEFAULT NULL,
KEY `id_dokumentu` (`id_dokumentu`),
KEY `id_pliku` (`id_pliku`),
PRIMARY KEY (`oid`)
) ENGINE=MyISAM DEFAULT CHARSET=utf8 COLLATE=utf8_polish_ci;

CREATE TABLE `przeslany_dokument_po_poczta` (
`oid` BIGINT(20) NOT NULL AUTO_INCREMENT,
`imie` VARCHAR(100) NULL DEFAULT NULL,
`nazwisko` VARCHAR(100) NULL DEFAULT NULL,
`pesel` VARCHAR(11) NULL DEFAULT NULL,
`data_poswiadczenia` DATETIME NULL DEFAULT NULL,
`numer_nadania` VARCHAR(100) NULL DEFAULT NULL,
`id_skan_nadanie` BIGINT(20) NULL DEFAULT NULL,
`id_skan_odbior` BIGINT(20) NULL DEFAULT NULL,
KEY `id_skan_nadanie` (`id_skan_nadanie`),
KEY `id_skan_odbior` (`id_skan_odbior`),
PRIMARY KEY (`oid`)
) ENGINE=MyISAM DEFAULT CHARSET=utf8 COLLATE=utf8_polish_ci;

CREATE TABLE `przeslany_dokument_po_sign` (
`oid` BIGINT(20) NOT NULL AUTO_INCREMENT,
`imie` VARCHAR(100) NULL DEFAULT NULL,
`nazwisko` VARCHAR(100) NULL DEFAULT NULL,
`pesel` VARCHAR(11) NULL DEFAULT NULL,
`data_poswiadczenia` DATETIME NULL DEFAULT NULL,
`id_podpisu` BIGINT(20) NULL DEFAULT NULL,
KEY `id_podpisu` (`id_podpisu`),
PRIMARY KEY (`oid`)
) ENGINE=MyISAM DEFAULT CHARSET=utf8 COLLATE=utf8_polish_ci;


-- @wersja 4.1.0
CREATE TABLE `ankieta` (
`oid` BIGINT(20) NOT NULL AUTO_INCREMENT,
`id_czynnosci` BIGINT(20) NULL DEFAULT NULL,
`id_uslugodawcy` BIGINT(20) NULL DEFAULT NULL,
`data_zlozenia` DATETIME NULL DEFAULT NULL,
`id_oplaty` BIGINT(20) NULL DEFAULT NULL,
`numer_oplaty` INT(11) NOT NULL DEFAULT '0',
`ocena` INT(11) NOT NULL DEFAULT '0',
`uwagi` LONGTEXT NULL,
KEY `id_czynnosci` (`id_czynnosci`),
KEY `id_uslugodawcy` (`id_uslugodawcy`),
KEY `id_oplaty` (`id_oplaty`),
PRIMARY KEY (`oid`)
) ENGINE=MyISAM DEFAULT CHARSET=utf8 COLLATE=utf8_polish_ci;

CREATE TABLE `ankieta_pytanie` (
`oid` BIGINT(20) NOT NULL AUTO_INCREMENT,
`pytanie` LONGTEXT NULL,
`na_podstawie` LONGTEXT NULL,
`waga` DOUBLE NOT NULL DEFAULT '0',
`wartosc` INT(11) NOT NULL DEFAULT '0',
`grupa` INT(11) NOT NULL DEFAULT '0',
`grupa_or` INT(11) NOT NULL DEFAULT '0',
`typ` INT(11) NOT NULL DEFAULT '0',
`selectable` TINYINT(1) NOT NULL DEFAULT '0',
`domyslna_wartosc` TINYINT(1) NOT NULL DEFAULT '0',
`id_uslugodawcy` BIGINT(20) NOT NULL DEFAULT '0',
`id_parent` BIGINT(20) NULL DEFAULT NULL,
`aktywnosc_od` DATETIME NULL DEFAULT NULL,
`aktywnosc_do` DATETIME NULL DEFAULT NULL,
KEY `id_parent` (`id_parent`),
PRIMARY KEY (`oid`)
) ENGINE=MyISAM DEFAULT CHARSET=utf8 COLLATE=utf8_polish_ci;

CREATE TABLE `ankieta_odpowiedz` (
`oid` BIGINT(20) NOT NULL AUTO_INCREMENT,
`id_ankiety` BIGINT(20) NULL DEFAULT NULL,
`id_pytania` BIGINT(20) NULL DEFAULT NULL,
`odpowiedz` TINYINT(1) NOT NULL DEFAULT '0',
`opis` LONGTEXT NULL,
`pytanie_tresc` LONGTEXT NULL,
KEY `id_ankiety` (`id_ankiety`),
KEY `id_pytania` (`id_pytania`),
PRIMARY KEY (`oid`)
) ENGINE=MyISAM DEFAULT CHARSET=utf8 COLLATE=utf8_polish_ci;

CREATE TABLE `depozyty` (
`oid` BIGINT(20) NOT NULL AUTO_INCREMENT,
`id_czynnosci` BIGINT(20) NULL DEFAULT NULL,
`repertorium` VARCHAR(255) NULL DEFAULT NULL,
`data_zlozenia` DATETIME NULL DEFAULT NULL,
`data_wydania` DATETIME NULL DEFAULT NULL,
`id_klienta_skladajacego` BIGINT(20) NULL DEFAULT NULL,
`id_klienta_wydany` BIGINT(20) NULL DEFAULT NULL,
`imieSkladajacej` VARCHAR(255) NULL DEFAULT NULL,
`imieWydany` VARCHAR(255) NULL DEFAULT NULL,
`oznaczenie` LONGTEXT NULL,
`pokwitowanie` LONGTEXT NULL,
`uwagi` LONGTEXT NULL,
KEY `id_czynnosci` (`id_czynnosci`),
KEY `id_klienta_skladajacego` (`id_klienta_skladajacego`),
KEY `id_klienta_wydany` (`id_klienta_wydany`),
PRIMARY KEY (`oid`)
) ENGINE=MyISAM DEFAULT CHARSET=utf8 COLLATE=utf8_polish_ci;


-- @wersja 4.1.9
CREATE TABLE `cc2aiactivity` (
`oid` BIGINT(20) NOT NULL AUTO_INCREMENT,
`id` VARCHAR(255) NULL DEFAULT NULL,
`data` DATETIME NULL DEFAULT NULL,
`nazwa_pliku` VARCHAR(255) NULL DEFAULT NULL,
`doc` LONGBLOB NULL,
`pdf` LONGBLOB NULL,
PRIMARY KEY (`oid`)
) ENGINE=MyISAM DEFAULT CHARSET=utf8 COLLATE=utf8_polish_ci;

-- @wersja 4.1.2
CREATE OR REPLACE VIEW vfinansefaktura AS SELECT f.id_faktury AS oid, f.numer_faktury AS numer, f.data_faktury AS data0, f.data_czynnosci AS data1, TRIM(CONCAT(IFNULL(u.nazwisko,''),' ',IFNULL(u.imie,''))) AS notariusz_nazwa, IF(IFNULL(k.nazwa,'')<>'', k.nazwa, TRIM(CONCAT(IFNULL(k.nazwisko,''),' ',IFNULL(k.imie,'')))) AS klient_nazwa, f.forma_zaplaty AS forma_platnosci, IFNULL((SELECT SUM(ROUND(w.wynagrodzenie_netto*w.ilosc,2) + ROUND(ROUND(w.wynagrodzenie_netto*w.ilosc,2)*w.procent_podatku/100,2)) FROM powiazanie_czynnosc_faktura w WHERE w.id_faktury = f.id_faktury),0) + IFNULL(f.oplata_sadowa,0)+IFNULL(f.oplata_skarbowa,0)+IFNULL(f.oplata_sd,0)+IFNULL(f.oplata_pcc,0)+IFNULL(f.oplata_za_ksiege,0)+IFNULL(f.oplata_za_wpis_rs,0)+IFNULL(f.oplata_za_wpis_crewan,0) AS suma_oplat, IFNULL((SELECT SUM(p.kwota) FROM platnosc p WHERE p.id_faktury = f.id_faktury),0) AS suma_platnosci FROM faktura f LEFT JOIN uslugodawca u ON u.id_uslugodawcy = f.id_notariusza LEFT JOIN klient_archiwum k ON k.id_klienta = f.id_klienta;

CREATE OR REPLACE VIEW vfinanseplatnosc AS SELECT p.oid, p.data, p.kwota, p.MetodaPlatnosci, f.numer_faktury, p.id_faktury FROM platnosc p LEFT JOIN faktura f ON f.id_faktury = p.id_faktury;

CREATE OR REPLACE VIEW vfinansekasa AS SELECT k.oid, k.numer, k.data, k.rodzaj, k.platnik_typ, k.platnik, k.uwagi, IFNULL((SELECT SUM(IF(w.PlatnoscID IS NULL, w.kwota, p.kwota)) FROM kpkw_wiersz w LEFT JOIN platnosc p ON p.oid = w.PlatnoscID WHERE w.KwKpID = k.oid),0) AS kwota FROM kpkw k;
