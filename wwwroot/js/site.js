// Global functions that every page, the navbar and the start page call by name after each render.
// Each one sets its slots' content outright, so running it again leaves the same single result.

let ipAddress;

function RenderItems() {
    $('#DateToday').text(new Date().toLocaleDateString('fa-IR', { weekday: 'long', year: 'numeric', month: 'long', day: 'numeric' }));
    ipAddress = ipAddress || fetch('/api/ip').then(response => response.text());
    ipAddress.then(ip => $('#ip-address').text(ip));
    $('#Help').html('<a href="/SoalatMotadavalSoftWare" class="btn btn-sm btn-light-primary">راهنما</a>');
}

function toggleFullScreen() {
    if (document.fullscreenElement) document.exitFullscreen();
    else document.documentElement.requestFullscreen();
}

// SupportSale: the sum of the ticked support options; buying is possible only above zero.
function totalIt() {
    let sum = 0;
    $('input[name="product"]:checked').each((i, box) => sum += Number(box.value));
    $('#total').val(sum);
    $('#submit').toggleClass('disabled', sum <= 0).attr('disabled', sum <= 0);
}

// FAQ pages: an item's answer shows only while the item is active.
function showAnswer(item) {
    $(item).find('.item-content').toggle($(item).hasClass('active'));
}

function SoalatMotadavalSoftWares() {
    $('.accordion-item').each((i, item) => showAnswer(item));
}

function bodermenu(item) {
    $(item).toggleClass('active');
    showAnswer(item);
}
