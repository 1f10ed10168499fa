const test = require('node:test'), assert = require('assert'), fs = require('fs'), url = 'http://127.0.0.1:8080/stubs/Default.aspx';
const server = require('child_process').spawn('npm', ['start'], { detached: true });
const pictures = fs.readdirSync('stubs/Pictures', { recursive: true }).filter(file => file.includes('/')).map(file =>
    file.replace(/(.+)\/(.+)/, `$2\n${fs.statSync('stubs/Pictures/' + file).mtime.toDateString()} /stubs/Users/$1.png`)).sort();
const shows = pictures => page.waitForFunction(pictures => {
    const tiles = [...document.querySelectorAll('.listitem')], boxes = tiles.map(tile => tile.getBoundingClientRect());
    return String(tiles.map(tile => tile.innerText + ' ' + tile.querySelector('.user').getAttribute('src')).sort()) === pictures &&
        [...document.images].every(image => image.complete) && new Set(boxes.map(box => box.left)).size > 1 && !boxes.some((a, i) => boxes.slice(i + 1).some(b =>
            a.left < b.right && b.left < a.right && a.top < b.bottom && b.top < a.bottom));
}, String(pictures));
let browser, page;

test.before(async () => {
    while (!await fetch(url).then(response => response.status != 502, () => false)) await new Promise(done => setTimeout(done, 500));
    browser = await require('playwright-core').chromium.launch({ executablePath: '/usr/bin/chromium', args: ['--disable-quic'] });
    page = await browser.newPage();
});
test.after(() => { process.kill(-server.pid); return browser.close(); });

test('the page serves the markup', async () => {
    assert.match(await (await fetch(url)).text(), /("\/Style Library\/TS\/[^]*){6}id="image-tmpl"[^]*class="pictures"/);
});

test('the wall shows each picture, no tiles overlapping', () => page.goto(url).then(() => shows(pictures)));

test('getUser shows the creator\'s pictures', async () => {
    const user = pictures[0].split(' ').pop();
    await page.click(`.user[src="${user}"]`);
    await shows(pictures.filter(picture => picture.endsWith(user)));
});

test('view opens the picture', () => page.click('.pic').then(() => page.waitForURL(/\/stubs\/Pictures\/\w+\/\w+\.png$/)));
