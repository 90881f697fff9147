// Page scripts of the finance and software-file pages (Pages/Mali and Pages/SoftwareFile).

const taxDetails = {
    Tools_NameSharkat: 'نام شرکت',
    Active_inactive: 'وضعیت',
    Tools_Tell: 'تلفن',
    Tools_CodeAghtasadi: 'کد اقتصادی',
    Tools_ShanasiMali: 'شناسه ملی',
    Tools_NameTajari: 'نام تجاری',
    Tools_NameModir: 'نام مدیر عامل',
    Tools_CodePosti: 'کد پستی',
    Tools_TellCost: 'تلفن امور مالی',
    Tools_Address: ['آدرس', { widget: 'dxTextArea' }]
};

// The company's tax details, a list of one: the plain ids beside the form show the saved values.
// /PhotoGovahiMaliat calls it too, on markup that has no form.
function ToolsAtlaatMalyati() {
    if (!$('#popupAtlaatMalyati').length) return;
    const show = record => Object.entries(taxDetails).filter(([id]) => /^Tools_/.test(id))
        .forEach(([id, spec]) => editor(id.replace('Tools_', ''), [].concat(spec)[0], { readOnly: true, value: record[id] }));
    show({});
    form('tax_details', taxDetails, 'Tools_NameSharkat', { last: true, saved: show });
    $('#Govahii').dxButton({ text: 'گواهی مالیاتی', onClick: () => go('PhotoGovahiMaliat') });
    $('#PhotoGovahiMaliat').dxButton({ text: 'تصویر گواهی', onClick: () => go('PhotoGovahiMaliat') });
}

function BankNumber() {
    grid('BankNumbers', 'bank_accounts', columnsOf({ NameBank: 'نام بانک', ShomareHesab: 'شماره حساب', ShomareKart: 'شماره کارت', ShomareSheba: 'شماره شبا', NameSahebHesab: 'صاحب حساب' }), { adds: true });
}

function ModiratFactorHaeMoshtarii() {
    grid('List_ModiratFactorHaeMoshtarii', 'customer_invoices', columnsOf({ Moshtari: 'مشتری', ShomareFactor: 'شماره فاکتور', DateFactor: 'تاریخ فاکتور', Mablagh: 'مبلغ', Vaziat: 'وضعیت' }), { adds: true });
}

function ArchiveUpDates() {
    page('update_archive', 'ArchiveUpDate', Object.assign({}, ticketCategory, { Title_ticket: 'عنوان بروزرسانی' }), 'Title_ticket');
}
