using AddinExpress.MSO;
using System;
using Word = Microsoft.Office.Interop.Word;

namespace FENLETEC.EdytorWord
{
  [System.Runtime.InteropServices.Guid("BBBD9781-ECFF-4675-97A1-FB1E218B2C48")]
  [System.Runtime.InteropServices.ProgId("EdytorWord.AddinModule")]
  public partial class DravoliaAddin : AddinExpress.MSO.ADXAddinModule
  {
    private void bgWorker_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
    {
      try
      {
        FENLETEC.Classes.Configuration.RepertoriumConfiguration2.ReadConfiguration();

        String plik = FENLETEC.Classes.Configuration.EdytorConfiguration.FileName;
        if (System.IO.File.Exists(plik) == false)
        {
          plik = plik.Replace("DravoliaEdytor", "edytor");
          if (System.IO.File.Exists(plik) == false)
          {
            plik = "C:\\akt_win\\fenletec\\edytor\\edytor.ini";
            if (System.IO.File.Exists(plik) == false)
            {
              plik = "C:\\akt_win\\fenletec\\rep\\edytor.ini";
            }
          }
          if (System.IO.File.Exists(plik) == true)
          {
            FENLETEC.Classes.Configuration.EdytorConfiguration.ReadConfiguration(plik);
            FENLETEC.Classes.Configuration.EdytorConfiguration.WriteConfiguration(true);
          }
          else
          {

            Microsoft.Win32.RegistryKey regKey = null;
            try
            {
              regKey = Microsoft.Win32.Registry.CurrentUser.OpenSubKey("Software\\SolleRen\\EdytorFENLETEC");
            }
            catch { }
            if (regKey != null)
            {
              Object iniPath = regKey.GetValue("activeIniPath");
              if (iniPath == null)
              {
                FENLETEC.Classes.Configuration.EdytorConfiguration.WriteConfiguration(true);
              }
              else
              {
                String iniFile = (String)iniPath + "\\ustawienia.ini";
                if (System.IO.File.Exists(iniFile) == true)
                {
                  FENLETEC.Classes.Configuration.EdytorConfiguration.ReadConfiguration(iniFile);
                  FENLETEC.Classes.Configuration.EdytorConfiguration.WriteConfiguration(true);
                }
                regKey.Close();
              }
            }
            else
            {
              FENLETEC.Classes.Configuration.EdytorConfiguration.Edytor.Baza = FENLETEC.Classes.Configuration.RepertoriumConfiguration.Baza;
              FENLETEC.Classes.Configuration.EdytorConfiguration.Edytor.Ip = FENLETEC.Classes.Configuration.RepertoriumConfiguration.IP;

              FENLETEC.Classes.Configuration.EdytorConfiguration.WriteConfiguration(true);
            }



          }
        }
        else
        {
          FENLETEC.Classes.Configuration.EdytorConfiguration.ReadConfiguration();
        }

        adxTylkoIkony.Pressed = !FENLETEC.Classes.Configuration.EdytorConfiguration.Edytor.PokazEtykietyIkon;

        adxKolorujRB.Pressed = FENLETEC.Classes.Configuration.EdytorConfiguration.Edytor.ZaznaczajOplatyKolorami;

        int j = 0;
        foreach (AddinExpress.MSO.ADXRibbonSplitButton button in adxWstawZPlikuRG.Controls)
        {
          if (button != null)
          {
            if (j < FENLETEC.Classes.Configuration.EdytorConfiguration.Edytor.WstawTextZPliku.Buttons.Count)
            {
              button.Caption = FENLETEC.Classes.Configuration.EdytorConfiguration.Edytor.WstawTextZPliku.Buttons[j].Text;
              j++;
            }
          }

        }
        j = 0;
        foreach (AddinExpress.MSO.ADXCommandBarButton button in adxWstawZPlikuCBP.Controls)
        {
          if (button != null)
          {
            if (j < FENLETEC.Classes.Configuration.EdytorConfiguration.Edytor.WstawTextZPliku.Buttons.Count)
            {
              button.Caption = FENLETEC.Classes.Configuration.EdytorConfiguration.Edytor.WstawTextZPliku.Buttons[j].Text;
              j++;
            }
          }
        }

        Boolean off = false;

        FENLETEC.DB.DBParameter dBParameter = FENLETEC.Classes.Configuration.EdytorConfiguration.DBParameter();
        Boolean p = FENLETEC.DB.BD.CheckConnection(FENLETEC.DB.DBType.MSSQL, dBParameter);
        if (p == true)
        {
          FENLETEC.DB.BD.SBD = new FENLETEC.DB.BD(FENLETEC.DB.DBType.MSSQL, dBParameter);

          FENLETEC.Classes.XPO.XPDB.DravoliaXDB = new FENLETEC.Classes.XPO.XPODBo(dBParameter.Server, dBParameter.Database, dBParameter.Port, dBParameter.UserID, dBParameter.Password);

        }
        else
        {
          off = true;
        }

        if (off)
        {
          SetState(EdytorState.OnOffline);
        }
        else
        {
          SetState(EdytorState.OnOnline);
        }
        ccStateUpdate();
      }
      catch (Exception ex)
      {
        System.Windows.Forms.MessageBox.Show(ex.Message);
      }
    }
    #region Add-in Express events handlers
    #region AddinEvents
    #endregion
    #region ADXWordEventSink

    private void adxWordEvents_DocumentOpen(object sender, object hostObj)
    {
      if (HasActiveDocument())
      {
        AKT3docs.Add(CurrentInstance.WordApp.ActiveDocument, true);
        AKT3docs.Active.UpdateRequest += AKT3doc_UpdateRequest;
        AKT3docs.Active.ReadAllElements(true);

        adxUpdateCommandBarButtons();
        CheckEKWButtons();
      }
      else
      {
        CheckEKWButtons(true);
      }
    }

    private void AKT3doc_UpdateRequest()
    {
      CheckEKWButtons();
    }

    private void adxWordEvents_DocumentChange(object sender, EventArgs e)
    {
      try
      {
        if (HasActiveDocument())
        {
          AKT3docs.Add(CurrentInstance.WordApp.ActiveDocument, true);
          AKT3docs.Active.UpdateRequest += AKT3doc_UpdateRequest;
          AKT3docs.Active.ReadAllElements(true);
          CheckEKWButtons();
          adxUpdateCommandBarButtons();
        }
        else
        {
          AKT3docs.Active.SetDocument(null);
          CheckEKWButtons(true);
        }
      }
      catch (Exception)
      {
        AKT3docs.ClearClosed();
        CheckEKWButtons(true);
      }

    }

    private void adxWordEvents_NewDocument(object sender, object hostObj)
    {
      if (HasActiveDocument())
      {
        AKT3docs.Add(CurrentInstance.WordApp.ActiveDocument, true);

        AKT3docs.Active.UpdateRequest += AKT3doc_UpdateRequest;
        CheckEKWButtons();
      }
      else
      {
        CheckEKWButtons(true);
      }
    }

    private void adxWordEvents_DocumentBeforePrint(object sender, ADXHostBeforeActionEventArgs e)
    {
      AKT3docs.Active.Oplaty.WylaczKolorowanie();
    }

    private void adxWordEvents_WindowBeforeDoubleClick(object sender, ADXHostBeforeActionEventArgs e)
    {
      AKT3docs.Active.ReadAllElements(false);
      Word.Selection sel = WordApp.Application.Selection;
      foreach (FENLETEC.EdytorWord.Doc.ElOplata op in AKT3docs.Active.Oplaty)
      {
        if (op.PartInRange(sel.Range))
        {
          FENLETEC.EdytorWord.Oplaty.OplataEdycjaForm oplataedycjaform = new FENLETEC.EdytorWord.Oplaty.OplataEdycjaForm(op, AKT3docs.Active.Oplaty);
          if (oplataedycjaform.ShowDialog() == System.Windows.Forms.DialogResult.OK)
          {
          }
          break;
        }
      }
      if (AKT3docs.Active.Data.Range != null &&
          sel.InRange(AKT3docs.Active.Data.Range))
      {
        AKT3docs.Active.ChangeDate();
      }
      foreach (FENLETEC.EdytorWord.Doc.ElOsoba einf in AKT3docs.Active.Osoby)
      {
        if (einf.PartInRange(sel.Range))
        {
          AKT3docs.Active.SelectPerson(einf);
          break;
        }
      }
      foreach (FENLETEC.EdytorWord.Doc.ElLokal em in AKT3docs.Active.Lokale)
      {
        if (em.PartInRange(sel.Range))
        {
          AKT3docs.Active.DeleteLokal();
          break;
        }
      }
      if (AKT3docs.Active.Tytul.Range != null &&
          sel.InRange(AKT3docs.Active.Tytul.Range))
      {
        AKT3docs.Active.SetStatystyka();
        adxUpdateCommandBarButtons();
      }

      return;
    }

    private void adxWordEvents_WindowBeforeRightClick(object sender, ADXHostBeforeActionEventArgs e)
    {
      if (AKT3docs.Active == null)
        return;
      if (AKT3docs.Active.dokument == null)
        return;
      Word.Selection sel = WordApp.Application.Selection;
      if (sel == null)
        return;

      AKT3docs.Active.ReadAllElements(false);

      foreach (ADXCommandBarControl cb in toHideBTList)
      {
        ((ADXCommandBarButton)cb).Visible = false;
      }
      toHideBTList.Clear();

      foreach (ADXRibbonButton rb in toHideRBTList)
      {
        rb.Visible = false;
      }
      toHideRBTList.Clear();

      if (sel.Text.Length == 1)//jeżeli jeden znak
      {
        foreach (FENLETEC.EdytorWord.Doc.ElOplata op in AKT3docs.Active.Oplaty)
        {
          if (op.Rodzaj == FENLETEC.EdytorWord.Doc.RodzajOplaty.oplata_notarialna ||
              op.Rodzaj == FENLETEC.EdytorWord.Doc.RodzajOplaty.oplata_vat)
            if (op.PartInRange(sel.Range))
            {
              adxPrzeliczVatRibB.Visible = true;
              toHideRBTList.Add(adxPrzeliczVatRibB);
              break;
            }
        }
        foreach (FENLETEC.EdytorWord.Doc.ElOsoba einf in AKT3docs.Active.Osoby)
        {
          if (einf.PartInRange(sel.Range))
          {
            adxUsunOsobeRibB.Visible = true;
            toHideRBTList.Add(adxUsunOsobeRibB);
            break;
          }
        }
        if (AKT3docs.Active.Tytul.Range != null &&
            AKT3docs.Active.Tytul.PartInRange(sel.Range))
        {
          adxUsunTytolRibB.Visible = true;
          toHideRBTList.Add(adxUsunTytolRibB);
        }
        foreach (FENLETEC.EdytorWord.Doc.ElParagraf pv in AKT3docs.Active.Paragrafy)
        {
          if (pv.PartInRange(sel.Range))
          {
            adxUsunParagrafRibB.Visible = true;
            toHideRBTList.Add(adxUsunParagrafRibB);
            break;
          }

        }
      }
    }

    private void adxWordEvents_DocumentBeforeSave(object sender, ADXHostBeforeSaveEventArgs e)
    {

    }
    #endregion
    #region ADXCommandBarEventSink
    private void adxCommandBarButton1_Click(object sender)
    {
      System.Windows.Forms.MessageBox.Show("Test AAA");
    }

    private void adxCommandBarButton2_Click(object sender)
    {
      System.Windows.Forms.MessageBox.Show("Test BBB");
    }


    private void adxTextContextMenu_BeforeAddControls(object sender, System.EventArgs e)
    {
    }
    #endregion

    private void adxDataWstawRB_OnClick(object sender, IRibbonControl control, bool pressed)
    {
      AKT3docs.Active.InsertDate();
    }

    private void adxDataUsunRB_OnClick(object sender, IRibbonControl control, bool pressed)
    {
      AKT3docs.Active.DeleteDate();
    }

    private void adxDataPrzeksztalcRB_OnClick(object sender, IRibbonControl control, bool pressed)
    {
      AKT3docs.Active.SelectDate();
    }

    private void adxNotariuszRB_OnClick(object sender, IRibbonControl control, bool pressed)
    {
      AKT3docs.Active.InsertNotariusz();

      adxUpdateCommandBarButtons();
    }

    private void adxWstawOsobeRB_OnClick(object sender, IRibbonControl control, bool pressed)
    {
      AKT3docs.Active.InsertPerson();
    }

    private void adxWstawOsobePrawnaRB_OnClick(object sender, IRibbonControl control, bool pressed)
    {
      AKT3docs.Active.InsertPersonPrawna();
    }

    private void adxWstawOsobeZBazyRB_OnClick(object sender, IRibbonControl control, bool pressed)
    {
      AKT3docs.Active.InsertPersonDB();
    }

    private void adxPrzeksztalcWOsobeRB_OnClick(object sender, IRibbonControl control, bool pressed)
    {
      AKT3docs.Active.SelectPerson(null);
    }

    private void adxUsunOsobeRB_OnClick(object sender, IRibbonControl control, bool pressed)
    {
      AKT3docs.Active.DeletePerson();
    }

    private void adxWstawLokalRB_OnClick(object sender, IRibbonControl control, bool pressed)
    {
      AKT3docs.Active.InsertLokal();
    }

    private void adxUsunLokalRB_OnClick(object sender, IRibbonControl control, bool pressed)
    {
      AKT3docs.Active.DeleteLokal();
    }

    private void adxPrzeksztalcLokalRB_OnClick(object sender, IRibbonControl control, bool pressed)
    {
      AKT3docs.Active.SelectLokalGrupa();
    }

    private void adxTytulZaznaczRB_OnClick(object sender, IRibbonControl control, bool pressed)
    {
      AKT3docs.Active.SelectTytul();
    }

    private void adxTytulUsunRB_OnClick(object sender, IRibbonControl control, bool pressed)
    {
      AKT3docs.Active.DeleteTytul();
    }

    private void adxWstawParagrafRB_OnClick(object sender, IRibbonControl control, bool pressed)
    {
      AKT3docs.Active.InsertParagraf();
    }

    private void adxPrzeksztalcParagrafRB_OnClick(object sender, IRibbonControl control, bool pressed)
    {
      AKT3docs.Active.SelectParagraf();
    }

    private void adxParagrafUsunRB_OnClick(object sender, IRibbonControl control, bool pressed)
    {
      AKT3docs.Active.DeleteParagraf();
    }

    private void adxPrzeksztalcOplataRB_OnClick(object sender, IRibbonControl control, bool pressed)
    {
      AKT3docs.Active.SelectOplata();
    }
    private void adxBazzaOplatRB_OnClick(object sender, IRibbonControl control, bool pressed)
    {
      AKT3docs.Active.InsertOplataDB();
    }
    private void adxOplatyDoBazyRB_OnClick(object sender, IRibbonControl control, bool pressed)
    {
      AKT3docs.Active.SendOplatyDB();

    }

    private void adxWstawGrupeOplatRB_OnClick(object sender, IRibbonControl control, bool pressed)
    {
      AKT3docs.Active.InsertGrupaOplat();
    }

    private void adxWstawOplateNotarialnaRB_OnClick(object sender, IRibbonControl control, bool pressed)
    {
      AKT3docs.Active.InsertOplataNotarialna();
    }

    private void adxWstawOplateVatRB_OnClick(object sender, IRibbonControl control, bool pressed)
    {
      AKT3docs.Active.InsertPodatekVAT();
    }

    private void adxWstawOplateSadowaRB_OnClick(object sender, IRibbonControl control, bool pressed)
    {
      AKT3docs.Active.InsertOplataSadowa();
    }

    private void adxWstawOplateSkarbowaRB_OnClick(object sender, IRibbonControl control, bool pressed)
    {
      AKT3docs.Active.InsertOplataSkarbowa();
    }

    private void adxWstawOplateSDRB_OnClick(object sender, IRibbonControl control, bool pressed)
    {
      AKT3docs.Active.InsertOplataSD();
    }

    private void adxWstawOplatePCCRB_OnClick(object sender, IRibbonControl control, bool pressed)
    {
      AKT3docs.Active.InsertOplataPCC();
    }

    private void adxWstawOplateKWRB_OnClick(object sender, IRibbonControl control, bool pressed)
    {
      AKT3docs.Active.InsertOplataZaKW();
    }

    private void adxWstawOplateRSRB_OnClick(object sender, IRibbonControl control, bool pressed)
    {
      AKT3docs.Active.InsertOplataZaRS();
    }

    private void adxOplatyWJednaGrupeRB_OnClick(object sender, IRibbonControl control, bool pressed)
    {
      AKT3docs.Active.SelectOplataGrupa();
    }

    private void adxOplatySumaRB_OnClick(object sender, IRibbonControl control, bool pressed)
    {
      AKT3docs.Active.InserOplataSuma();
    }

    private void adxPrzeliczVatRibB_OnClick(object sender, IRibbonControl control, bool pressed)
    {
      AKT3docs.Active.PrzeliczVAT();
    }

    private void adxEKWRB_OnClick(object sender, IRibbonControl control, bool pressed)
    {
      if (AKT3docs.Active.IsWord2007DocX(false) == false)
      {
        System.Windows.Forms.MessageBox.Show("Dravolia Edytor Plus wymaga zapisywania dokumentów w formacie docx. Aby dalej pracować musisz zapisać ten plik w formacie Dokument Programu Word (docx), który dostępny jest od wersji MS Word 2007.\r\n\r\nCzy zapisać w formacie docx ?", "Uwaga !!!");
      }
      else
      {
        if (AKT3docs.Active.eKW(false) == false)
          AKT3docs.Active.eKW(true);
      }
      CheckEKWButtons();
    }

    private void adxEKWNewRB_OnClick(object sender, IRibbonControl control, bool pressed)
    {
      if (System.Windows.Forms.MessageBox.Show("Wniosek eKW zostanie usunięty !", "Uwaga !!!", System.Windows.Forms.MessageBoxButtons.OKCancel) == System.Windows.Forms.DialogResult.OK)
      {
        AKT3docs.Active.DeleteEKW();
        CheckEKWButtons();
      }
    }

    private void adxEKWViewXmlRB_OnClick(object sender, IRibbonControl control, bool pressed)
    {
      if (AKT3docs.Active.IsWord2007DocX(false) == false)
      {
        System.Windows.Forms.MessageBox.Show("Dravolia Edytor Plus wymaga zapisywania dokumentów w formacie docx. Aby dalej pracować musisz zapisać ten plik w formacie Dokument Programu Word (docx), który dostępny jest od wersji MS Word 2007.\r\n\r\nCzy zapisać w formacie docx ?", "Uwaga !!!");
      }
      else
      {
        AKT3docs.Active.eKWViewXML();
      }
    }

    private void adxEKWUstawieniaRB_OnClick(object sender, IRibbonControl control, bool pressed)
    {
      AKT3docs.Active.eKWConfigDialog();
    }
    private void adxUpdateCommandBarButtons()
    {
      if (AKT3docs == null)
        return;
      if (AKT3docs.Active == null)
        return;
      if (AKT3docs.Active.dokument==null) 
        return;

      if (AKT3docs.Active.Notariusz.Id > -1)
      {
        String dane = "";
        if (State == EdytorState.OnOnline)
        {
          FENLETEC.Classes.DataBase.Uslugodawca uslugodawca = FENLETEC.Classes.DataBase.Uslugodawca.Create(AKT3docs.Active.Notariusz.Id);
          if (uslugodawca.Imie.TrimStart().Length > 0)
            dane = dane + uslugodawca.Imie.TrimStart().Substring(0, 1).ToUpper() + " ";
          if (uslugodawca.Nazwisko.TrimStart().Length > 0)
            dane += uslugodawca.Nazwisko.TrimStart().Substring(0, 1).ToUpper();
        }
        if (dane.Length < 1)
          dane = " ";
        adxNotariuszRL.Caption = dane;
      }
      else
      {
        adxNotariuszRL.Caption = "";
      }

      if (AKT3docs.Active.IsWord2010orUp() == true)
      {
        adxPodpiszCertRB.Visible = true;
      }
      else
      {
        adxPodpiszCertRB.Visible = false;
      }


      if (AKT3docs.Active.Statystyki.Glowna > -1 && State == EdytorState.OnOnline && FENLETEC.Classes.FluNH.FluDB.DravoliaFDB != null)
      {
        String dane = "";
        FENLETEC.Classes.FluNH.Entities.Rodzaj rodzaj = FENLETEC.Classes.FluNH.Entities.Rodzaj.GetById(AKT3docs.Active.Statystyki.Glowna);
        if (rodzaj != null)
        {
          if (rodzaj.IdRodzaju > -1)
            dane = rodzaj.Numer.ToString();
        }

        adxStatystykaRB.Caption = "Statystyka " + dane;

      }
      else
        adxStatystykaRB.Caption = "Statystyka";

    }
    private void CheckEKWButtons(Boolean off = false)
    {
      if (AKT3docs.Active != null)
      {
        if (AKT3docs.Active.dokument != null)
        {
          if (off == false)
          {
            if (AKT3docs.Active.IsWord2007DocX(false) == true)
            {
              adxEKWRB.Enabled = true;
              if (AKT3docs.Active.HasEnyEKwElements() == true)
              {
                adxEKWNewRB.Enabled = true;
                adxEKWViewXmlRB.Enabled = true;
              }
              else
              {
                adxEKWNewRB.Enabled = false;
                adxEKWViewXmlRB.Enabled = false;
              }
              adxEKWRG.ScreenTip = "Dravolia Edytor Plus";
              adxEKWRG.SuperTip = "Dravolia Edytor Plus";
              return;
            }
          }
        }
      }
      adxEKWRB.Enabled = false;
      adxEKWNewRB.Enabled = false;
      adxEKWViewXmlRB.Enabled = false;
      adxEKWRG.ScreenTip = "Dravolia Edytor Plus wymaga zapisywania dokumentów w formacie docx. Aby dalej pracować musisz zapisać ten plik w formacie Dokument Programu Word (docx), który dostępny jest od wersji MS Word 2007.";
      adxEKWRG.SuperTip = "Dravolia Edytor Plus wymaga zapisywania dokumentów w formacie docx. Aby dalej pracować musisz zapisać ten plik w formacie Dokument Programu Word (docx), który dostępny jest od wersji MS Word 2007.";
      return;
    }

    private void adxEKWLoginLinkRB_OnClick(object sender, IRibbonControl control, bool pressed)
    {
      FENLETEC.Classes.Configuration.eKW.EkwConfiguration co = new FENLETEC.Classes.Configuration.eKW.EkwConfiguration();
      co.Load("");
      if (co.OK == false)
      {
        System.Windows.Forms.MessageBox.Show("Nie udało się wczytać ustawień z " + co.LastFullFileName);
        return;
      }
      FENLETEC.Classes.Internet.Conection.OpenLinkInIE(co.AppCfg.Szkolenia);
    }

    private void adxLoginLinkChangeRB_OnClick(object sender, IRibbonControl control, bool pressed)
    {
      FENLETEC.Classes.Configuration.eKW.EkwConfiguration co = new FENLETEC.Classes.Configuration.eKW.EkwConfiguration();
      co.Load("");
      if (co.OK == false)
      {
        System.Windows.Forms.MessageBox.Show("Nie udało się wczytać ustawień z " + co.LastFullFileName);
        return;
      }
      FENLETEC.EdytorWord.Tools.EdytojPrzyciskForm epf = new Tools.EdytojPrzyciskForm("Zmień link do EKW");
      epf.Value = co.AppCfg.Szkolenia;
      if (epf.ShowDialog() == System.Windows.Forms.DialogResult.OK)
      {
        co.AppCfg.Szkolenia = epf.Value;
        co.Save("");
      }
    }

    private void adxStatystykaRB_OnClick(object sender, IRibbonControl control, bool pressed)
    {
      AKT3docs.Active.SetStatystyka();
      adxUpdateCommandBarButtons();
    }

    private void adxTekstRB_OnClick(object sender, IRibbonControl control, bool pressed)
    {
      AKT3docs.Active.InsertTextDB();
    }

    private void adxLiczbaRB_OnClick(object sender, IRibbonControl control, bool pressed)
    {
      AKT3docs.Active.InsertDateNumber2();
    }

    private void adxWykresoujRB_OnClick(object sender, IRibbonControl control, bool pressed)
    {
      AKT3docs.Active.InsertLineToEnd();
    }

    private void adxImportRB_OnClick(object sender, IRibbonControl control, bool pressed)
    {
      AKT3docs.Active.InsertOldAkt();
    }

    private void adxDoRepRB_OnClick(object sender, IRibbonControl control, bool pressed)
    {
      AKT3docs.Active.RepertoriumSend();
    }

    private void adxKolorujRB_OnClick(object sender, IRibbonControl control, bool pressed)
    {
      if (FENLETEC.Classes.Configuration.EdytorConfiguration.Edytor.ZaznaczajOplatyKolorami)
      {
        AKT3docs.Active.Oplaty.WylaczKolorowanie();
        FENLETEC.Classes.Configuration.EdytorConfiguration.Edytor.ZaznaczajOplatyKolorami = false;
      }
      else
      {
        AKT3docs.Active.Oplaty.PokolorojGrupy();
        AKT3docs.Active.Oplaty.PokolorojOplaty();
        AKT3docs.Active.Oplaty.PokolorujRodzaje();
        FENLETEC.Classes.Configuration.EdytorConfiguration.Edytor.ZaznaczajOplatyKolorami = true;
      }
    }

    private void adxTylkoIkony_OnClick(object sender, IRibbonControl control, bool pressed)
    {
      if (FENLETEC.Classes.Configuration.EdytorConfiguration.Edytor.PokazEtykietyIkon)
      {
        FENLETEC.Classes.Configuration.EdytorConfiguration.Edytor.PokazEtykietyIkon = false;
      }
      else
      {
        FENLETEC.Classes.Configuration.EdytorConfiguration.Edytor.PokazEtykietyIkon = true;
      }
      for (int i = 0; i < adxEdytorRibbonTab.Controls.Count; i++)
      {
        if (adxEdytorRibbonTab.Controls[i] is AddinExpress.MSO.ADXRibbonGroup ar)
        {
          for (int j = 0; j < ar.Controls.Count; j++)
          {
            if (ar.Controls[j] is AddinExpress.MSO.ADXRibbonButton ad)
            {
              ad.ShowCaption = FENLETEC.Classes.Configuration.EdytorConfiguration.Edytor.PokazEtykietyIkon;
            }
            else if (ar.Controls[j] is AddinExpress.MSO.ADXRibbonSplitButton as1)
            {
              as1.ShowCaption = FENLETEC.Classes.Configuration.EdytorConfiguration.Edytor.PokazEtykietyIkon;
            }
          }
        }
      }
    }

    private void adxKonwerterRB_OnClick(object sender, IRibbonControl control, bool pressed)
    {
      AKT3docs.Active.KonwerterAkt();
    }

    private void adxPokazZakladki_OnClick(object sender, IRibbonControl control, bool pressed)
    {
      WordApp.ActiveWindow.View.ShowBookmarks = adxPokazZakladki.Pressed;
    }

    private void adxListaZakladek_OnClick(object sender, IRibbonControl control, bool pressed)
    {
      AKT3docs.Active.CallOfficeControl(Doc.AKT3Document.OfficeWordControlNameID.BookmarkInsert);
    }

    private void adxPodpiszCertRB_OnClick(object sender, IRibbonControl control, bool pressed)
    {
      AKT3docs.Active.CallOfficeControl(Doc.AKT3Document.OfficeWordControlNameID.FileAddDigitalSignature);
    }

    private void adxParametryRB_OnClick(object sender, IRibbonControl control, bool pressed)
    {
      AKT3docs.Active.OptionsForm();

      for (int i = 0; i < adxWstawZPlikuRG.Controls.Count; i++)
      {
        if (i < FENLETEC.Classes.Configuration.EdytorConfiguration.Edytor.WstawTextZPliku.Buttons.Count)
        {
          if (adxWstawZPlikuRG.Controls[i] is AddinExpress.MSO.ADXRibbonSplitButton ar)
          {
            ar.Caption = FENLETEC.Classes.Configuration.EdytorConfiguration.Edytor.WstawTextZPliku.Buttons[i].Text;
          }
          else if (adxWstawZPlikuRG.Controls[i] is AddinExpress.MSO.ADXRibbonButton ad)
          {
            ad.Caption = FENLETEC.Classes.Configuration.EdytorConfiguration.Edytor.WstawTextZPliku.Buttons[i].Text;
          }
        }
      }
    }

    private void adxRejestracjaRB_OnClick(object sender, IRibbonControl control, bool pressed)
    {
      FENLETEC.Controls.LicencjaForm.KeyTest rf = new FENLETEC.Controls.LicencjaForm.KeyTest();
      if (rf.ShowDialog() == System.Windows.Forms.DialogResult.OK)
      {
        CurrentInstance.SetState(EdytorState.OnOnline);
      }
    }

    private void adxOProgramieRB_OnClick(object sender, IRibbonControl control, bool pressed)
    {
      AKT3docs.Active.ShowAbout();
    }

    private void adxPomocZdalnaRB_OnClick(object sender, IRibbonControl control, bool pressed)
    {
      FENLETEC.Classes.Internet.Conection.OpenLink("http://www.dravolia.example/pomoc/");
    }

    private void adxSzkoleniaRB_OnClick(object sender, IRibbonControl control, bool pressed)
    {
      FENLETEC.Classes.Internet.Conection.OpenLink("http://www.dravolia.example/pomoc/");
    }
    #endregion

    private void ccStateUpdate()
    {
      if (AKT3docs.Active.CCDravoliaLogged() == true)
      {
        adxCcZalogujRB.Caption = "Wyloguj";
        adxCcZalogujRB.SuperTip = "Uruchamia proces wylogowania użytkownika z usługi Dravolia AI";
        adxCcLoginRL.Caption = AKT3docs.Active.CCDravoliaUser();
        if (adxCcLoginRL.Caption == "")
        {
          adxCcLoginRL.Caption = AKT3docs.Active.LastLogin;
        }
      }
      else
      {
        adxCcZalogujRB.Caption = "Zaloguj";
        adxCcZalogujRB.SuperTip = "Uruchamia proces zalogowania użytkownika z usługi Dravolia AI";
        adxCcLoginRL.Caption = "Wylogowano";
      }

    }
    private void adxCcZalogujRB_OnClick(object sender, IRibbonControl control, bool pressed)
    {
      if (adxCcZalogujRB.Caption == "Wyloguj")
      {
        AKT3docs.Active.CCDravoliaLogout();
      }
      else
      {
        AKT3docs.Active.CCDravoliaLogin();
      }
      ccStateUpdate();
    }

    private void adxDoRepAiRB_OnClick(object sender, IRibbonControl control, bool pressed)
    {
      AKT3docs.Active.RepertoriumSendAI();
    }

  }

}
